/*
 * Checks enhancement from the inventory. An armor rises one level by paying the silver its panel
 * shows, and the offer is refused when silver falls short or the armor is at its top level. Rings
 * and magic cards are fed MagicIron through input slots. Each test logs in with records naming the
 * item, its level and the currencies, opens the matching inventory, selects slot 1, and reads both
 * the stored records and the texts on screen.
 */
using System.Linq;
using Host;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    /// Enhancing an armor with coins, a ring and a magic card with irons.
    public class EchanceTests
    {
        /// The armor in slot 1 selected in the armor inventory, opened from the main menu.
        static GameHost ArmorSelected(string armor, int level, int silver, int gold)
        {
            // Gold is passed in so the coin enhancement can be shown to leave it unchanged.
            var host = Play.LoggedIn(Play.Shizukana.Concat(new[] {
                "Player_Inventory_Armor_Slot_1=" + armor, "Player_Inventory_Armor_Lv_1=" + level,
                "PlayerData_Silver=" + silver, "PlayerData_Gold=" + gold }).ToArray());
            host.Run("click MainMenu_System.Click_MainMenu_Button");
            host.Run("wait 1");
            host.Run("click Inventory_Script.Open_Inventory_Armor");
            host.Run("wait 2");
            host.Run("click Inventory_Script.Click1_Button");
            host.Run("wait 2");
            return host;
        }

        static string Text(GameHost host, string name) => host.Object(name).GetComponent<UnityEngine.UI.Text>().text;

        [Fact]
        public void Enhancing_an_armor_pays_the_shown_cost_and_raises_its_level()
        {
            using var host = ArmorSelected("Hydra_Protection", 2, 1000, 50);
            Assert.Equal("2", Text(host, "Armor_Lv_Text"));
            // At level 2 the shown cost is 602 silver; 1000 is enough, and 1000 - 602 = 398 is
            // what the silver record and text must read afterwards.
            Assert.Equal("602", Text(host, "Armor_Silver_Text"));
            Assert.True(host.Object("Button_Echance_Coin").activeSelf);

            host.Run("click Echance_Coin_Script.Click_Echance_Coin");
            host.Run("wait 3");
            Assert.Equal("3", host.Record("Player_Inventory_Armor_Lv_1"));
            Assert.Equal("398", host.Record("PlayerData_Silver"));
            Assert.Equal("50", host.Record("PlayerData_Gold"));
            Assert.Equal("3", Text(host, "Armor_Lv_Text"));
            // The level 3 cost, 840, replaces the old one on the panel, and the menu's silver and
            // gold texts match the records.
            Assert.Equal("840", Text(host, "Armor_Silver_Text"));
            Assert.Equal("398", Text(host, "Silver_Text"));
            Assert.Equal("50", Text(host, "Gold_Text"));
        }

        [Fact]
        public void Without_the_silver_shown_the_armor_is_not_enhanced()
        {
            // 600 is two short of the 602 shown at level 2, so the level and silver records stay
            // as they were.
            using var host = ArmorSelected("Hydra_Protection", 2, 600, 50);
            host.Run("click Echance_Coin_Script.Click_Echance_Coin");
            host.Run("wait 3");
            Assert.Equal("2", host.Record("Player_Inventory_Armor_Lv_1"));
            Assert.Equal("600", host.Record("PlayerData_Silver"));
        }

        [Theory]
        [InlineData("Hydra_Protection", 9, true)]
        [InlineData("Hydra_Protection", 10, false)]
        [InlineData("Constellar_Chujitsuna", 29, true)]
        [InlineData("Constellar_Chujitsuna", 30, false)]
        [InlineData("INVALID", 0, false)]
        public void Enhancing_is_offered_only_below_the_top_level(string armor, int level, bool offered)
        {
            // The rows fix each armor's top level: Hydra_Protection is offered at 9 but not at 10,
            // Constellar_Chujitsuna at 29 but not at 30, and an INVALID slot is never offered.
            // When an enhancement is offered the shown cost is non-zero; otherwise it reads 0.
            using var host = ArmorSelected(armor, level, 0, 0);
            Assert.Equal(offered, host.Object("Button_Echance_Coin").activeSelf);
            Assert.Equal(offered, Text(host, "Armor_Silver_Text") != "0");
        }

        [Theory]
        [InlineData("Ring", "NormalRing", "Click_Echance_Ring", "Ring_Input_Slot_1", "15")]
        [InlineData("MagicCard", "YellowCrow", "Click_Echance_MagicCard", "MagicCard_Input_Slot_1", "30")]
        public void Enhancing_with_irons_spends_them_writes_the_EXP_and_plays_the_animation(string type, string item, string open, string input, string exp)
        {
            // Three MagicIron are typed into input slot 1 of a level 0 item with 0 EXP. That
            // leaves 5 - 3 = 2 irons and writes 15 EXP for the ring and 30 for the magic card,
            // which is 5 and 10 per iron.
            using var host = Play.LoggedIn(Play.Shizukana.Concat(new[] {
                "Player_Inventory_" + type + "_Slot_1=" + item, "Player_Inventory_" + type + "_Lv_1=0",
                "Player_Inventory_" + type + "_Exp_1=0", "Player_Inventory_Materials_MagicIron=5" }).ToArray());
            host.Run("click MainMenu_System.Click_MainMenu_Button");
            host.Run("wait 1");
            host.Run("click Inventory_Script.Open_Inventory_" + type);
            host.Run("wait 2");
            host.Run("click Inventory_Script.Click1_Button");
            host.Run("wait 2");
            host.Run("click Exp_Echance_Button." + open);
            host.Run("wait 2");
            host.Run("type " + input + " 3");
            host.Run("wait 1");
            host.Run("click Exp_Echance_Button.Start_Doing_Echance");
            host.Run("wait 1.5");
            // The Echance_Normal animation is checked 1.5 seconds after starting, a second before
            // the records are read.
            Assert.True(host.Object("Echance_Normal_GO").GetComponent<Animation>().IsPlaying("Echance_Normal"));
            host.Run("wait 1");
            Assert.Equal("2", host.Record("Player_Inventory_Materials_MagicIron"));
            Assert.Equal(exp, host.Record("Player_Inventory_" + type + "_Exp_1"));
        }

        [Theory]
        [InlineData("MagicIron", 1)]
        [InlineData("MoonStar_Iron", 5)]
        public void Irons_gained_while_the_panel_is_open_are_kept_when_irons_are_spent(string iron, int slot)
        {
            // Each iron has its own input slot: 1 for MagicIron, 5 for MoonStar_Iron. Starting
            // from 5 irons, 3 more are gained while the ring panel is open and 1 is spent, so 5 +
            // 3 - 1 = 7 requires that the 3 gained are not lost when the spend is written.
            using var host = Play.LoggedIn(Play.Shizukana.Concat(new[] { "Player_Inventory_Ring_Slot_1=NormalRing",
                "Player_Inventory_Materials_" + iron + "=5" }).ToArray());
            host.Run("click Inventory_Script.Open_Inventory_Ring");
            host.Run("wait 2");
            host.Run("click Inventory_Script.Click1_Button");
            host.Run("wait 2");
            host.Run("click Exp_Echance_Button.Click_Echance_Ring");
            host.Run("wait 2");
            host.Run("click Gain_Items_Script.void_Gain_Materials_Item " + iron + " 3");
            host.Run("type Ring_Input_Slot_" + slot + " 1");
            host.Run("wait 1");
            host.Run("click Exp_Echance_Button.Start_Doing_Echance");
            host.Run("wait 3");
            Assert.Equal("7", host.Record("Player_Inventory_Materials_" + iron));
        }
    }
}
