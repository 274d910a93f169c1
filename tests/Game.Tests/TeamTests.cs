/*
 * Logs in with record sets for one or two characters and waits for the team formation to finish
 * loading. It then drives the status tabs, equipment slots, party change and calling systems
 * through host commands, reading back records, UI texts, sprites and slider maximums. Equipping
 * tests move an item from inventory slot 1 to a character slot and back, checking that both
 * records swap and that the shown stat returns to its starting value. Shared helpers open a
 * member's equipment tab and run the click sequence that equips the first inventory item. Their
 * fixed waits let the slot-by-slot loading end before anything is read.
 */
using System.Linq;
using Host;
using UnityEngine.UI;
using Xunit;

namespace Game.Tests
{
    /// Team status, formation and HUD; equipping; party change and calling the companion.
    public class TeamTests
    {
        /// Shizukana as the main character with Chujitsuna, owned, as the companion.
        static readonly string[] WithChujitsuna = Play.Shizukana.Concat(new[]
        {
            "Player_Shizukana_Character_Name=Hana", "PlayerData_Friend1Character=Chujitsuna",
            "Player_Chujitsuna_Have=Have", "Player_Chujitsuna_Character_Name=Chuu", "Player_Chujitsuna_LV=3",
            "Player_Chujitsuna_Max_Exp=50", "Player_Chujitsuna_Cur_Exp=40", "Player_Chujitsuna_Technique1=White_Slash",
        }).ToArray();

        /// Chujitsuna as the main character with Shizukana, owned, as the companion.
        static readonly string[] WithShizukana =
        {
            "PlayerData_MainCharacter=Chujitsuna", "Player_Chujitsuna_Have=Have", "Player_Chujitsuna_LV=1",
            "Player_Chujitsuna_Max_Exp=15", "PlayerData_Friend1Character=Shizukana", "Player_Shizukana_Have=Have",
            "Player_Shizukana_LV=1", "Player_Shizukana_Max_Exp=15", "PlayerData_Place=Lyrasia_Field",
        };

        /// Logs in, which reads the team formation: both characters' status and equipment load, slot by
        /// slot, until the loading overlays are gone.
        static GameHost InTeam(params string[] records)
        {
            // The host is returned undisposed; every caller owns it and disposes it with a using
            // declaration.
            var host = Play.LoggedIn(records);
            host.Run("wait 60");
            return host;
        }

        /// <summary>
        /// Unity's GetComponent returns null when the object lacks that component, so these helpers
        /// fail with a null reference rather than an assertion message in that case.
        /// </summary>
        static string Text(GameHost host, string name) => host.Object(name).GetComponent<Text>().text;
        static string Sprite(GameHost host, string name) => host.Object(name).GetComponent<Image>().sprite.name;
        static float Max(GameHost host, string slider) => host.Object(slider).GetComponent<Slider>().maxValue;

        [Fact]
        public void The_HUD_and_the_status_tabs_show_each_character_from_her_records()
        {
            using var host = InTeam(WithChujitsuna);
            // WithChujitsuna gives only the companion's level and EXP. The main character's
            // expected level, HP, MP and EXP bar maximum rest on the Play.Shizukana records.
            Assert.Equal("1", Text(host, "M_Lv_Text"));
            Assert.Equal("110", Text(host, "Main_Hp_Text"));
            Assert.Equal("45", Text(host, "Main_Mp_Text"));
            Assert.Equal(15, Max(host, "M_Slider_Exp"));
            Assert.Equal("3", Text(host, "F1_Lv_Text"));
            Assert.Equal("40", Text(host, "F1_Exp_Text"));
            Assert.Equal("Chujitsuna_Sprite", Sprite(host, "F1_Character_Image"));

            // Click_M_TeamStatus and Click_F1_TeamStatus fill the same name, level and HP texts,
            // so the second read must replace the first. Hana becomes Chuu, the names taken from
            // the two _Character_Name records.
            host.Run("click TeamStatus_Script.Click_M_TeamStatus");
            host.Run("wait 3");
            Assert.True(host.Object("BG_TeamStatus").activeSelf);
            Assert.Equal("Hana", Text(host, "CharacterName_text"));
            Assert.Equal("1", Text(host, "Lv_text"));
            Assert.Equal("110", Text(host, "Max_Hp_text"));
            Assert.Equal("Shizukana_Sprite", Sprite(host, "CharacterSelect_Image"));

            host.Run("click TeamStatus_Script.Click_F1_TeamStatus");
            host.Run("wait 3");
            Assert.Equal("Chuu", Text(host, "CharacterName_text"));
            Assert.Equal("3", Text(host, "Lv_text"));
            Assert.Equal("150", Text(host, "Max_Hp_text"));
            Assert.Equal("Chujitsuna_Sprite", Sprite(host, "CharacterSelect_Image"));

            // Open_TeamStatusTechnique is clicked before Click_TeamStatus_Technique. Opening the
            // equipment tab afterwards must hide the technique panel again.
            host.Run("click TeamStatus_Script.Open_TeamStatusTechnique");
            host.Run("click TeamStatus_Script.Click_TeamStatus_Technique");
            host.Run("wait 3");
            Assert.True(host.Object("Team_Technique_Cur_Tech").activeSelf);
            Assert.False(host.Object("BG_Lv").activeSelf);
            // White_Slash comes from Player_Chujitsuna_Technique1, because the F1 status was the
            // last one opened.
            Assert.Equal("White_Slash", Text(host, "Cur_Tech1_Name_Text"));

            host.Run("click TeamStatus_Script.Open_TeamStatusEquipment");
            Assert.True(host.Object("BG_TeamEquipment_Tab1").activeSelf);
            Assert.False(host.Object("Team_Technique_Cur_Tech").activeSelf);
        }

        [Fact]
        public void EXP_goes_to_both_and_a_level_up_writes_level_and_max_EXP_and_shows_on_the_HUD()
        {
            using var host = InTeam(WithChujitsuna);
            // Each member gets 12 EXP. Shizukana's 0+12=12 stays under her bar of 15 at level 1.
            // Chujitsuna's 40+12=52 passes her 50, so she reaches level 4 with 52-50=2 left over.
            host.Run("click TeamFormation_Script.M_F1_F2_TransferExp_To_Character 12");
            host.Run("wait 1");
            Assert.Equal("12", host.Record("Player_Shizukana_Cur_Exp"));
            Assert.Equal("1", host.Record("Player_Shizukana_LV"));
            Assert.Equal("12", Text(host, "Main_Exp_Text"));
            Assert.Equal("4", host.Record("Player_Chujitsuna_LV"));
            Assert.Equal("2", host.Record("Player_Chujitsuna_Cur_Exp"));

            // Another 10 EXP each. Shizukana's 12+10=22 passes 15, giving level 2 with 22-15=7 and
            // a new maximum of 30. Chujitsuna's 2+10=12 stays under her maximum of 70, so she
            // remains at level 4.
            host.Run("click TeamFormation_Script.M_F1_F2_TransferExp_To_Character 10");
            host.Run("wait 1");
            Assert.Equal("2", host.Record("Player_Shizukana_LV"));
            Assert.Equal("7", host.Record("Player_Shizukana_Cur_Exp"));
            Assert.Equal("30", host.Record("Player_Shizukana_Max_Exp"));
            Assert.Equal("70", host.Record("Player_Chujitsuna_Max_Exp"));
            // The HUD must follow the written records too, so level text and HP and EXP bar
            // maximums are checked for both slots.
            Assert.Equal("2", Text(host, "M_Lv_Text"));
            Assert.Equal(120, Max(host, "M_Slider_Hp"));
            Assert.Equal(30, Max(host, "M_Slider_Exp"));
            Assert.Equal("4", Text(host, "F1_Lv_Text"));
            Assert.Equal(160, Max(host, "F1_Slider_Hp"));
        }

        [Fact]
        public void The_companion_Shizukana_s_techniques_get_her_own_attack()
        {
            // Chujitsuna leads here, so Shizukana is the companion. Her attack differs from the
            // main one's, and Shizukana_Rock_Void_Script must hold F1_Atk rather than M_Atk_Main.
            using var host = InTeam(WithShizukana);
            var team = (TeamFormation_Script)host.Script("TeamFormation_Script");
            Assert.NotEqual(team.M_Atk_Main, team.F1_Atk);
            Assert.Equal(team.F1_Atk, ((Shizukana_Rock_Void_Script)host.Script("Shizukana_Rock_Void_Script")).Atk);
        }

        [Fact]
        public void A_companion_read_during_the_main_character_s_wait_shows_each_in_her_own_slot()
        {
            using var host = InTeam(WithChujitsuna);
            // Read_F1_TeamFormation starts 0.5 s into the main character's read, before that read
            // ends. Both slots must still end with their own sprite, and only Chujitsuna's F1
            // object may be active.
            host.Run("click TeamFormation_Script.Read_TeamFormation");
            host.Run("wait 0.5");
            host.Run("click TeamFormation_Script.Read_F1_TeamFormation");
            host.Run("wait 2");
            Assert.Equal("Shizukana_Sprite", Sprite(host, "M_Character_Image"));
            Assert.Equal("Chujitsuna_Sprite", Sprite(host, "F1_Character_Image"));
            Assert.True(host.Object("F1_Chujitsuna_GO").activeSelf);
            Assert.False(host.Object("F1_Shizukana_GO").activeSelf);
        }

        [Fact]
        public void The_status_tab_reads_the_status_again_after_the_equipment_tab()
        {
            using var host = InTeam(WithChujitsuna);
            EquipmentTab(host, "F1");
            // The server is set to answer 5 for Chujitsuna's level, for the play account, after
            // the equipment tab has loaded. The status tab can show 5 only if it reads the level
            // again instead of reusing its earlier reading.
            host.Server.Answer("Write_Player_Chujitsuna_LV", "5", Play.User, Play.Password);
            host.Run("click TeamStatus_Script.Click_TeamStatus_Status");
            host.Run("wait 3");
            Assert.Equal("5", Text(host, "Lv_text"));
        }

        /// Opens the team status of a member on the equipment tab.
        static void EquipmentTab(GameHost host, string member)
        {
            // member is M or F1, matching Click_M_TeamStatus and Click_F1_TeamStatus. Callers read
            // the equipment slots only after the 20 s wait below.
            host.Run("click TeamStatus_Script.Click_" + member + "_TeamStatus");
            host.Run("wait 2");
            host.Run("click TeamStatus_Script.Open_TeamStatusEquipment");
            host.Run("wait 20");
        }

        /// The slot's button, the inventory's Change, the first item of the inventory, Equip.
        static void Equip(GameHost host, string slot, string type, string inventory)
        {
            // The clicks run in this order: pick the slot, then the change on read slot 1, then
            // the inventory's change, then the first inventory button, and finally Click_Equip.
            // Callers fill only inventory slot 1, so Click1_Button picks their item.
            host.Run("click TeamStatus_Script.Click_E_" + slot);
            host.Run("click Read_Equipment_Script.Click_Change_E_" + type + "_Slot_1");
            host.Run("click " + inventory + ".Click_Change_Equipment");
            host.Run("wait 3");
            host.Run("click Inventory_Script.Click1_Button");
            host.Run("wait 2");
            host.Run("click " + inventory + ".Click_Equip");
            host.Run("wait 30");
        }

        [Fact]
        public void A_pendant_equipped_from_the_inventory_and_removed_moves_its_records_and_the_totals()
        {
            using var host = InTeam(Play.Shizukana.Concat(new[]
                { "Player_Inventory_Perdant_Slot_1=HotRubyPerdant", "Player_Inventory_Perdant_Lv_1=2" }).ToArray());
            // Plus_Attack is fixed at 12, so the attack text moves by a known amount: 8 before,
            // 8+12=20 with the pendant, and 8 again after removal.
            host.Run("set HotRubyPerdant_Script.Plus_Attack 12");
            EquipmentTab(host, "M");
            Assert.Equal("8", Text(host, "Attack_text"));

            Equip(host, "Perdant_Slot_1", "Perdant", "Inventory_Perdant_Script");
            // Equipping copies the name and level 2 to the character's Perdant slot 1 and leaves
            // INVALID in the inventory slot.
            Assert.Equal("HotRubyPerdant", host.Record("Player_Shizukana_Perdant_Slot_1"));
            Assert.Equal("2", host.Record("Player_Shizukana_Perdant_Lv_1"));
            Assert.Equal("INVALID", host.Record("Player_Inventory_Perdant_Slot_1"));
            Assert.Equal("HotRubyPerdant", Sprite(host, "Perdant_Slot_1"));
            Assert.Equal("20", Text(host, "Attack_text"));

            host.Run("click TeamStatus_Script.Click_E_Perdant_Slot_1");
            host.Run("click TeamStatus_Script.Click_Remove_E_Perdant");
            host.Run("wait 30");
            Assert.Equal("INVALID", host.Record("Player_Shizukana_Perdant_Slot_1"));
            // Removal reverses the move: the inventory slot gets the pendant back and the slot
            // shows NoneItem.
            Assert.Equal("HotRubyPerdant", host.Record("Player_Inventory_Perdant_Slot_1"));
            Assert.Equal("NoneItem", Sprite(host, "Perdant_Slot_1"));
            Assert.Equal("8", Text(host, "Attack_text"));
        }

        /// <summary>
        /// Each row gives the member and character, the slot, item type and inventory script, and
        /// the item placed in inventory slot 1 at level 4. It also gives the stat text with its
        /// value before and while equipped.
        /// </summary>
        [Theory]
        [InlineData("M", "Shizukana", "Ring_Slot_2", "Ring", "Inventory_Rings_Script", "BlueStarRing", "Max_Hp_text", "110", "112")]
        [InlineData("F1", "Chujitsuna", "Crystal_Slot_2", "Crystal", "Inventory_Crystal_Script", "MellaCrystal", "Defense_text", "5", "11")]
        [InlineData("F1", "Chujitsuna", "MagicCard_Slot_1", "MagicCard", "Inventory_MagicCard_Script", "YellowCrow", "Attack_text", "18", "25")]
        [InlineData("M", "Shizukana", "Armor_Slot", "Armor", "Inventory_Armor_Script", "Hydra_Protection", "Defense_text", "15", "23")]
        [InlineData("F1", "Chujitsuna", "Ram_Slot", "Ram", "Inventory_Ram_Script", "1_GB_Abc", "Max_Mp_text", "65", "80")]
        public void Each_slot_type_is_equipped_from_its_inventory_and_removed(string member, string character,
            string slot, string type, string inventory, string item, string text, string before, string after)
        {
            // The main character alone: with a companion, each refresh of the main's equipment reads the
            // companion's after it, and the test would wait for both.
            using var host = InTeam((member == "M" ? Play.Shizukana : WithChujitsuna).Concat(new[]
                { "Player_Inventory_" + type + "_Slot_1=" + item, "Player_Inventory_" + type + "_Lv_1=4" }).ToArray());
            // These set-ups fix the bonuses for three rows: crystal defense 5+6=11, magic card
            // attack 18+7=25, and RAM maximum MP 65+15=80. The ring and armor rows rely on their
            // items' own values.
            host.Run("set MellaCrystal_Script.Plus_Defense 6");
            host.Run("set YellowCrow_Script.Plus_Attack 7");
            host.Run("set One_GB_Abc_Script.Plus_Max_Mp 15");
            EquipmentTab(host, member);
            Assert.Equal(before, Text(host, text));

            Equip(host, slot, type, inventory);
            Assert.Equal(item, host.Record("Player_" + character + "_" + slot));
            Assert.Equal("INVALID", host.Record("Player_Inventory_" + type + "_Slot_1"));
            // The stat text must change, so equipping adds the bonus as well as moving the
            // records.
            Assert.Equal(after, Text(host, text));

            host.Run("click TeamStatus_Script.Click_E_" + slot);
            host.Run("click TeamStatus_Script.Click_Remove_E_" + type);
            host.Run("wait 30");
            Assert.Equal("INVALID", host.Record("Player_" + character + "_" + slot));
            Assert.Equal(item, host.Record("Player_Inventory_" + type + "_Slot_1"));
            Assert.Equal("NoneItem", Sprite(host, slot));
            // After removal the stat must be back at `before`, so the bonus is taken off again,
            // not just the records moved back.
            Assert.Equal(before, Text(host, text));
        }

        [Fact]
        public void An_owned_companion_joins_the_party_and_is_removed_again()
        {
            // Chujitsuna is owned but not in the party, so F1_GO starts inactive. Love_Have_2
            // shows Red_Love here, and Black_Love in the next test, where she is not owned.
            using var host = InTeam(Play.Shizukana.Concat(new[] { "Player_Chujitsuna_Have=Have", "Player_Chujitsuna_LV=3" }).ToArray());
            Assert.False(host.Object("F1_GO").activeSelf);

            host.Run("click Change_System_Script.Click_Change_F1");
            host.Run("wait 3");
            Assert.True(host.Object("BG_Change_Character").activeSelf);
            Assert.Equal("Red_Love", Sprite(host, "Love_Have_2"));
            host.Run("click Change_System_Script.Click_Chujitsuna_Party");
            host.Run("wait 30");
            // Joining writes her name to the companion record and fills the F1 HUD from her
            // records, including the level 3 given above.
            Assert.Equal("Chujitsuna", host.Record("PlayerData_Friend1Character"));
            Assert.True(host.Object("F1_GO").activeSelf);
            Assert.Equal("Chujitsuna_Sprite", Sprite(host, "F1_Character_Image"));
            Assert.Equal("3", Text(host, "F1_Lv_Text"));

            host.Run("click Change_System_Script.Click_Remove_Character");
            host.Run("wait 30");
            // Removing writes INVALID back, hides F1_GO and resets the F1 portrait to None_Sprite.
            Assert.Equal("INVALID", host.Record("PlayerData_Friend1Character"));
            Assert.False(host.Object("F1_GO").activeSelf);
            Assert.Equal("None_Sprite", Sprite(host, "F1_Character_Image"));
        }

        /// <summary>
        /// Chujitsuna without a Have record is refused without the failure panel. Shizukana,
        /// already the main character, is refused with BG_Failed_Party shown. Either way the
        /// companion record stays INVALID.
        /// </summary>
        [Theory]
        [InlineData("Click_Chujitsuna_Party", false)]
        [InlineData("Click_Shizukana_Party", true)]
        public void A_companion_not_owned_or_already_the_main_character_does_not_join(string click, bool failed)
        {
            using var host = Play.LoggedIn(Play.Shizukana);
            host.Run("click Change_System_Script.Click_Change_F1");
            host.Run("wait 3");
            Assert.Equal("Black_Love", Sprite(host, "Love_Have_2"));
            host.Run("click Change_System_Script." + click);
            host.Run("wait 1");
            Assert.Equal("INVALID", host.Record("PlayerData_Friend1Character"));
            Assert.Equal(failed, host.Object("BG_Failed_Party").activeSelf);
        }

        [Fact]
        public void Calling_the_companion_brings_her_beside_the_player_and_then_waits_its_cooldown()
        {
            using var host = Play.LoggedIn(Play.Shizukana);
            // The cylinder's position is where the companion is placed. At 0.1 s, F1_GO sits
            // exactly at (4,0,2) and the portal effect shows.
            host.Object("Calling_GO_Cylinder").transform.position = new UnityEngine.Vector3(4, 0, 2);
            host.Run("click Calling_System_Script.Click_Calling_System");
            host.Run("wait 0.1");
            Assert.Equal(new UnityEngine.Vector3(4, 0, 2), host.Object("F1_GO").transform.position);
            Assert.True(host.Object("WhitePortalCalling").activeSelf);

            host.Run("wait 2");
            Assert.False(host.Object("WhitePortalCalling").activeSelf);
            // The cylinder moves to (9,0,9) 2.1 s after the first call, yet a call then leaves
            // F1_GO at (4,0,2) because the cooldown is still running.
            host.Object("Calling_GO_Cylinder").transform.position = new UnityEngine.Vector3(9, 0, 9);
            host.Run("click Calling_System_Script.Click_Calling_System");
            host.Run("wait 0.1");
            Assert.Equal(new UnityEngine.Vector3(4, 0, 2), host.Object("F1_GO").transform.position);

            // The third call comes 5.2 s after the first and places her at the new spot, so the
            // cooldown ends between 2.1 s and 5.2 s.
            host.Run("wait 3");
            host.Run("click Calling_System_Script.Click_Calling_System");
            host.Run("wait 0.1");
            Assert.Equal(new UnityEngine.Vector3(9, 0, 9), host.Object("F1_GO").transform.position);
        }
    }
}
