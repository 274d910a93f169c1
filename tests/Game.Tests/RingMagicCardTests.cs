/*
 * Tests Inventory_Rings_Script and Inventory_MagicCard_Script through the same GameHost commands
 * the RAM tests use, with most tests run once for each type by a Theory. The local LoggedIn reuses
 * Play.Shizukana for any character by renaming its records, and Inventory maps a type to its
 * script name so one test body can click either script. Each slot is a set of four records, Slot,
 * Lv, Exp and Love, and the sort, swap and remove tests check that all four move together.
 * Equipment tests go through EquipmentTab before any worn-slot click, while grid tests open the
 * type's inventory with Open_Inventory_Ring or Open_Inventory_MagicCard.
 */
using System.Linq;
using Host;
using Xunit;

namespace Game.Tests
{
    /// The ring and the magic-card inventories: pages and info, sort, placing a gained
    /// item, equipping and removing through the team status screen, and the EXP enhance.
    public class RingMagicCardTests
    {
        /// A returning player (Shizukana's records, under the other name for Chujitsuna) with these records.
        static GameHost LoggedIn(string character, params string[] records) =>
            Play.LoggedIn(Play.Shizukana.Select(r => r.Replace("Shizukana", character)).Concat(records).ToArray());

        /// The inventory script of a type ("Ring" or "MagicCard").
        static string Inventory(string type) => type == "Ring" ? "Inventory_Rings_Script" : "Inventory_MagicCard_Script";

        /// The team status screen on its equipment tab.
        static void EquipmentTab(GameHost host)
        {
            // Unlike the RAM tests' OpenEquipment, this opens the stats tab once without calling
            // Click_M_TeamStatus first, and waits only 3 units before the equipment tab's first
            // use.
            host.Run("click TeamStatus_Script.Open_TeamStatus");
            host.Run("wait 2");
            host.Run("click TeamStatus_Script.Open_TeamStatusEquipment");
            host.Run("wait 3");
        }

        [Fact]
        public void The_ring_inventory_shows_its_pages_and_a_ring_with_level_exp_and_love()
        {
            // Ring slot 1 has EXP and love but no Lv record, and slot 17 sits on page two, button
            // 2.
            using var host = Play.LoggedIn(Play.Shizukana.Concat(new[] { "Player_Inventory_Ring_Slot_1=NormalRing",
                "Player_Inventory_Ring_Exp_1=60", "Player_Inventory_Ring_Love_1=3", "Player_Inventory_Ring_Slot_17=BlueStarRing" }).ToArray());
            host.Run("click Inventory_Script.Open_Inventory_Ring");
            host.Run("wait 2");
            Assert.Equal("Inventory_Button_1 active: button, sprite NormalRing", host.Show("Inventory_Button_1"));
            Assert.Equal("Inventory_Button_2 active: button, sprite None_Item", host.Show("Inventory_Button_2"));

            host.Run("click Inventory_Script.Click1_Button");
            host.Run("wait 3");
            Assert.True(host.Object("BG_Info_Item_Ring").activeSelf);
            Assert.Equal("Item_Name active: text \"NormalRing\"", host.Show("Item_Name"));
            // No Lv record was given, so the level 2 shown here is worked out from the 60 EXP.
            Assert.Equal("Text_Item_Lv active: text \"2\"", host.Show("Text_Item_Lv"));
            Assert.Equal("Text_Item_Cur_Exp active: text \"60\"", host.Show("Text_Item_Cur_Exp"));
            Assert.Equal("Item_Love_Point_Text active: text \"3\"", host.Show("Item_Love_Point_Text"));
            // Opening the info also writes that level back to the slot's Lv record, which had no
            // value before.
            Assert.Equal("2", host.Record("Player_Inventory_Ring_Lv_1"));

            host.Run("click Inventory_Script.Down_Click");
            host.Run("wait 2");
            Assert.Equal("Inventory_Button_2 active: button, sprite BlueStarRing", host.Show("Inventory_Button_2"));
        }

        [Fact]
        public void The_magic_card_inventory_shows_its_pages_and_a_card_with_level_exp_and_love()
        {
            // Unlike the ring, the card comes with a Lv record. Slot 32 is on page three, button
            // 2, which is why two Downs come before the last check.
            using var host = Play.LoggedIn(Play.Shizukana.Concat(new[] { "Player_Inventory_MagicCard_Slot_1=YellowCrow",
                "Player_Inventory_MagicCard_Lv_1=2", "Player_Inventory_MagicCard_Exp_1=60", "Player_Inventory_MagicCard_Love_1=3",
                "Player_Inventory_MagicCard_Slot_32=YellowCrow" }).ToArray());
            host.Run("click Inventory_Script.Open_Inventory_MagicCard");
            host.Run("wait 2");
            Assert.Equal("Inventory_Button_1 active: button, sprite YellowCrow", host.Show("Inventory_Button_1"));
            Assert.Equal("Inventory_Button_2 active: button, sprite None_Item", host.Show("Inventory_Button_2"));

            host.Run("click Inventory_Script.Click1_Button");
            host.Run("wait 3");
            Assert.True(host.Object("BG_Info_Item_MagicCard").activeSelf);
            Assert.Equal("MagicCard_Name active: text \"YellowCrow\"", host.Show("MagicCard_Name"));
            Assert.Equal("Text_MagicCard_Lv active: text \"2\"", host.Show("Text_MagicCard_Lv"));
            Assert.Equal("Text_MagicCard_Cur_Exp active: text \"60\"", host.Show("Text_MagicCard_Cur_Exp"));
            Assert.Equal("MagicCard_Love_Point_Text active: text \"3\"", host.Show("MagicCard_Love_Point_Text"));

            host.Run("click Inventory_Script.Down_Click");
            host.Run("wait 2");
            host.Run("click Inventory_Script.Down_Click");
            host.Run("wait 2");
            Assert.Equal("Inventory_Button_2 active: button, sprite YellowCrow", host.Show("Inventory_Button_2"));
        }

        /// Each ring opens its info through its own script, which works out the level from the EXP and
        /// writes it back to the slot; the shop's "Verdandi_Ring" is the VerdandiRing.
        [Theory]
        [InlineData("Angel_Blue_Ring", "Angel_Blue_Ring")]
        [InlineData("Angel_Red_Ring", "Angel_Red_Ring")]
        [InlineData("BlueStarRing", "BlueStarRing")]
        [InlineData("VerdandiRing", "VerdandiRing")]
        [InlineData("Verdandi_Ring", "VerdandiRing")]
        [InlineData("VerdandiBlowRing", "VerdandiBlowRing")]
        [InlineData("VerdandiMagicRing", "VerdandiMagicRing")]
        public void Each_ring_shows_its_sprite_and_info_and_writes_its_level(string ring, string shown)
        {
            // With 120 EXP, each ring name in the list shows level 3 and writes 3 to Lv_1. The
            // shop spelling Verdandi_Ring is shown with the name and sprite VerdandiRing, so both
            // spellings reach the same ring.
            using var host = LoggedIn("Shizukana", "Player_Inventory_Ring_Slot_1=" + ring, "Player_Inventory_Ring_Exp_1=120");
            host.Run("click Inventory_Script.Open_Inventory_Ring");
            host.Run("wait 2");
            Assert.Equal("Inventory_Button_1 active: button, sprite " + shown, host.Show("Inventory_Button_1"));
            host.Run("click Inventory_Script.Click1_Button");
            host.Run("wait 3");
            Assert.Equal("Item_Name active: text \"" + shown + "\"", host.Show("Item_Name"));
            Assert.Equal("Text_Item_Lv active: text \"3\"", host.Show("Text_Item_Lv"));
            Assert.Equal("3", host.Record("Player_Inventory_Ring_Lv_1"));
        }

        /// A worn ring's equipment panel shows that ring's love, not the love of the ring last shown in the inventory.
        [Theory]
        [InlineData("NormalRing")]
        [InlineData("Angel_Blue_Ring")]
        [InlineData("Angel_Red_Ring")]
        [InlineData("BlueStarRing")]
        [InlineData("VerdandiRing")]
        [InlineData("VerdandiBlowRing")]
        [InlineData("VerdandiMagicRing")]
        public void A_worn_rings_panel_shows_its_own_love(string ring)
        {
            // The ring is worn in slot 1 with love 7 and the inventory holds no ring, so a 7 on
            // the panel can only come from the worn ring's own record.
            using var host = LoggedIn("Shizukana", "Player_Shizukana_Ring_Slot_1=" + ring, "Player_Shizukana_Ring_Love_1=7");
            host.Run("click TeamStatus_Script.Open_TeamStatus");
            host.Run("wait 2");
            host.Run("click TeamStatus_Script.Open_TeamStatusEquipment");
            // The 25 units let the equipment tab's reads finish before void_Start_Equip_True is
            // called and the worn ring slot is tapped.
            host.Run("wait 25");
            host.Run("click Read_Equipment_Script.void_Start_Equip_True");
            host.Run("click Read_Equipment_Script.Click_E_Ring_Slot_1");
            host.Run("wait 4");
            Assert.True(host.Object("BG_Equipment_Ring_Info").activeSelf);
            Assert.Equal("E_Item_Love_Point_Text active: text \"7\"", host.Show("E_Item_Love_Point_Text"));
        }

        [Theory]
        [InlineData("Ring", "NormalRing")]
        [InlineData("MagicCard", "YellowCrow")]
        public void Sort_swaps_two_slots_on_different_pages(string type, string item)
        {
            // The prefix is completed with a record kind and a slot number, for example
            // Player_Inventory_Ring_Lv_1 or Player_Inventory_MagicCard_Exp_17.
            var slot = "Player_Inventory_" + type + "_";
            using var host = LoggedIn("Shizukana", slot + "Slot_1=" + item, slot + "Lv_1=1", slot + "Exp_1=20", slot + "Love_1=7");
            host.Run("click Inventory_Script.Open_Inventory_" + type);
            host.Run("wait 2");
            // Sort mode is turned on, slot 1 is picked, and then button 2 of page two, slot 17,
            // becomes the target.
            host.Run("click " + Inventory(type) + ".Click_Sort");
            host.Run("click Inventory_Script.Click1_Button");
            host.Run("wait 2");
            host.Run("click Inventory_Script.Down_Click");
            host.Run("wait 2");
            host.Run("click Inventory_Script.Click2_Button");
            host.Run("wait 4");
            Assert.Equal("INVALID", host.Record(slot + "Slot_1"));
            // All four records of slot 1 must arrive at slot 17 with their values unchanged, while
            // slot 1 reads INVALID.
            Assert.Equal(new[] { item, "1", "20", "7" }, new[] { "Slot", "Lv", "Exp", "Love" }.Select(r => host.Record(slot + r + "_17")));
            // Once the move is done, Sort_Mode is back to False and the button panel shows again.
            Assert.Equal(Inventory(type) + ".Sort_Mode = False", host.Show(Inventory(type) + ".Sort_Mode"));
            Assert.True(host.Object("BG_Button_Inventory").activeSelf);
        }

        /// The claim opens the type's inventory in gain mode; Place is offered on an empty slot only.
        [Theory]
        [InlineData("Ring", "Angel_Blue_Ring")]
        [InlineData("MagicCard", "YellowCrow")]
        public void A_gained_item_is_placed_on_an_empty_slot(string type, string item)
        {
            // Slot 1 already holds the same item, so Place has to stay hidden there and show on
            // the empty slot 2.
            using var host = LoggedIn("Shizukana", "Player_Inventory_" + type + "_Slot_1=" + item);
            host.Run("click Gain_Items_Script.void_Gain_Equipment_Item " + type + " " + item);
            host.Run("click Gain_Items_Script.Click_Claim_Equipment");
            host.Run("wait 2");
            host.Run("click Inventory_Script.Click1_Button");
            host.Run("wait 3");
            Assert.False(host.Object("Place_Button").activeSelf);

            host.Run("click Inventory_Script.Click2_Button");
            host.Run("wait 3");
            Assert.True(host.Object("Place_Button").activeSelf);
            host.Run("click " + Inventory(type) + ".Click_Place_Here");
            host.Run("wait 3");
            Assert.Equal(item, host.Record("Player_Inventory_" + type + "_Slot_2"));
            // After placing, BG_Inventory is closed. The RAM placing test checks Gain_Item_Canvas
            // instead.
            Assert.False(host.Object("BG_Inventory").activeSelf);
        }

        /// Equipping from the team status screen puts the worn item into the chosen slot; removing
        /// puts the item into the first empty slot and clears the character's slot.
        [Theory]
        [InlineData("Ring", "NormalRing", "Shizukana", "2")]
        [InlineData("MagicCard", "YellowCrow", "Chujitsuna", "4")]
        public void Equipping_swaps_with_the_worn_item_and_removing_takes_it_back(string type, string item, string character, string level)
        {
            // worn is the character's equipped-slot prefix and slot is the inventory's. The two
            // sets of values differ in Lv, Exp and Love, so the swap can be checked record by
            // record.
            string worn = "Player_" + character + "_" + type + "_", slot = "Player_Inventory_" + type + "_";
            // Chujitsuna works because LoggedIn renames every Shizukana record, the main-character
            // record included, to that character. A ring's level 2 matches what its 60 EXP gives,
            // since ring scripts write the level from EXP.
            using var host = LoggedIn(character, worn + "Slot_1=" + item, worn + "Lv_1=1", worn + "Exp_1=20", worn + "Love_1=7",
                slot + "Slot_1=" + item, slot + "Lv_1=" + level, slot + "Exp_1=60", slot + "Love_1=2");
            EquipmentTab(host);
            // Tapping worn slot 1, choosing Change and calling Click_Change_Equipment brings up
            // the type's grid in equip mode, where slot 1's info offers Equip.
            host.Run("click TeamStatus_Script.Click_E_" + type + "_Slot_1");
            host.Run("click Read_Equipment_Script.Click_Change_E_" + type + "_Slot_1");
            host.Run("click " + Inventory(type) + ".Click_Change_Equipment");
            host.Run("wait 2");
            host.Run("click Inventory_Script.Click1_Button");
            host.Run("wait 3");
            Assert.True(host.Object("Equip_Button").activeSelf);
            host.Run("click " + Inventory(type) + ".Click_Equip");
            host.Run("wait 5");
            // Four reads one slot's Slot, Lv, Exp and Love in that order, matching the expected
            // arrays.
            string[] Four(string prefix, int n) => new[] { "Slot", "Lv", "Exp", "Love" }.Select(r => host.Record(prefix + r + "_" + n)).ToArray();
            // After the equip, the character wears the inventory item with its level, 60 EXP and
            // love 2, and inventory slot 1 holds the item that was worn, with 1, 20 and 7.
            Assert.Equal(new[] { item, level, "60", "2" }, Four(worn, 1));
            Assert.Equal(new[] { item, "1", "20", "7" }, Four(slot, 1));

            host.Run("wait 15");
            host.Run("click TeamStatus_Script.Click_E_" + type + "_Slot_1");
            // Slot 1 now holds the item that was worn, so slot 2 is the first empty slot. Removing
            // the worn item moves all four records there and clears the worn ones to INVALID and
            // zeros.
            host.Run("click TeamStatus_Script.Click_Remove_E_" + type);
            host.Run("wait 6");
            Assert.Equal(new[] { "INVALID", "0", "0", "0" }, Four(worn, 1));
            Assert.Equal(new[] { item, level, "60", "2" }, Four(slot, 2));
        }

        [Theory]
        [InlineData("Ring", "NormalRing")]
        [InlineData("MagicCard", "YellowCrow")]
        public void Removing_with_all_45_slots_full_keeps_the_item_on_the_character(string type, string item)
        {
            // All 45 inventory slots hold the item and the character wears one in slot 2, so no
            // empty slot exists for the removal.
            var records = Enumerable.Range(1, 45).Select(n => "Player_Inventory_" + type + "_Slot_" + n + "=" + item)
                .Append("Player_Shizukana_" + type + "_Slot_2=" + item).ToArray();
            using var host = LoggedIn("Shizukana", records);
            EquipmentTab(host);
            host.Run("click TeamStatus_Script.Click_E_" + type + "_Slot_2");
            host.Run("click TeamStatus_Script.Click_Remove_E_" + type);
            host.Run("wait 4");
            // The full panel is up 4 units after the removal and gone 3 units later. No main-menu
            // loading starts, and the item stays worn in slot 2.
            Assert.True(host.Object("BG_InventoryFull").activeSelf);
            host.Run("wait 3");
            Assert.False(host.Object("BG_InventoryFull").activeSelf);
            Assert.False(host.Object("Loading_MainMenu").activeSelf);
            Assert.Equal(item, host.Record("Player_Shizukana_" + type + "_Slot_2"));
        }

        /// An empty slot tapped while the search for an empty slot runs is only shown: the search goes by
        /// its own replies, so the item taken off (level 3) lands in the first empty slot and overwrites none.
        [Theory]
        [InlineData("Ring", "NormalRing")]
        [InlineData("MagicCard", "YellowCrow")]
        public void A_slot_tapped_during_the_empty_slot_search_does_not_mislead_it(string type, string item)
        {
            string worn = "Player_Shizukana_" + type + "_", slot = "Player_Inventory_" + type + "_";
            // Each of slots 1 to 20 holds the item at level 1, and the worn copy is level 3, so
            // the slot that receives it can be told by its level rather than its name.
            var records = Enumerable.Range(1, 20).SelectMany(n => new[] { slot + "Slot_" + n + "=" + item, slot + "Lv_" + n + "=1" })
                .Concat(new[] { worn + "Slot_1=" + item, worn + "Lv_1=3" }).ToArray();
            using var host = LoggedIn("Shizukana", records);
            EquipmentTab(host);
            host.Run("click TeamStatus_Script.Click_E_" + type + "_Slot_1");
            host.Run("click TeamStatus_Script.Click_Remove_E_" + type);
            // Thirty taps on the empty slot 45 fall during the search. The item must still land in
            // slot 21, the first empty slot, and slots 1 to 20 must keep level 1.
            for (int i = 0; i < 30; i++)
            {
                host.Run("wait 0.1");
                host.Run("click " + Inventory(type) + ".Click_Button_45_Item");
            }
            host.Run("wait 6");
            // Comparing tuples checks name and level in one assert.
            Assert.Equal((item, "3"), (host.Record(slot + "Slot_21"), host.Record(slot + "Lv_21")));
            Assert.All(Enumerable.Range(1, 20), n => Assert.Equal((item, "1"), (host.Record(slot + "Slot_" + n), host.Record(slot + "Lv_" + n))));
            Assert.Equal("INVALID", host.Record(worn + "Slot_1"));
        }

        /// The irons chosen are spent, their EXP is added to the selected item's EXP, and a ring's
        /// script then writes the level of the new EXP.
        [Theory]
        [InlineData("Ring", "NormalRing", "75", "2")]
        [InlineData("MagicCard", "YellowCrow", "145", "INVALID")]
        public void Echance_spends_irons_and_writes_the_items_exp(string type, string item, string exp, string level)
        {
            var slot = "Player_Inventory_" + type + "_";
            // Slot 3 holds the item with 5 EXP, and the account owns 10 MagicIron and 2
            // Hexagon_Iron.
            using var host = LoggedIn("Shizukana", slot + "Slot_3=" + item, slot + "Exp_3=5",
                "Player_Inventory_Materials_MagicIron=10", "Player_Inventory_Materials_Hexagon_Iron=2");
            host.Run("click Inventory_Script.Open_Inventory_" + type);
            host.Run("wait 2");
            // Click3 selects slot 3 on page one, and the Echance panel then opens for that item.
            host.Run("click Inventory_Script.Click3_Button");
            host.Run("wait 3");
            host.Run("click Exp_Echance_Button.Click_Echance_" + type);
            host.Run("wait 3");
            // Input slot 1 takes the MagicIron count and input slot 2 the Hexagon_Iron count, as
            // the remaining stock shows: 10 less 4 is 6, and 2 less 1 is 1.
            host.Run("type " + type + "_Input_Slot_1 4");
            host.Run("type " + type + "_Input_Slot_2 1");
            host.Run("wait 1");
            host.Run("click Exp_Echance_Button.Start_Doing_Echance");
            host.Run("wait 5");
            Assert.Equal("6", host.Record("Player_Inventory_Materials_MagicIron"));
            Assert.Equal("1", host.Record("Player_Inventory_Materials_Hexagon_Iron"));
            // The ring goes from 5 to 75 EXP, 70 added: at 5 EXP per MagicIron, as the next test
            // shows, that is 20 from four MagicIron and 50 from one Hexagon_Iron. The card goes
            // from 5 to 145, and its Lv_3 stays INVALID, while the ring's level is written as 2.
            Assert.Equal(exp, host.Record(slot + "Exp_3"));
            Assert.Equal(level, host.Record(slot + "Lv_3"));
        }

        [Fact]
        public void Echance_takes_no_more_irons_than_owned_and_nothing_when_none_are_chosen()
        {
            // The account owns only 3 MagicIron, and pressing Start with no count typed spends
            // nothing and leaves the EXP at 5.
            using var host = LoggedIn("Shizukana", "Player_Inventory_Ring_Slot_1=NormalRing", "Player_Inventory_Ring_Exp_1=5",
                "Player_Inventory_Materials_MagicIron=3");
            host.Run("click Inventory_Script.Open_Inventory_Ring");
            host.Run("wait 2");
            host.Run("click Inventory_Script.Click1_Button");
            host.Run("wait 3");
            host.Run("click Exp_Echance_Button.Click_Echance_Ring");
            host.Run("wait 3");
            host.Run("click Exp_Echance_Button.Start_Doing_Echance");
            host.Run("wait 5");
            Assert.Equal("3", host.Record("Player_Inventory_Materials_MagicIron"));
            Assert.Equal("5", host.Record("Player_Inventory_Ring_Exp_1"));

            // Typing 9 when only 3 are owned is capped: the total reads 15, which is 3 MagicIron
            // at 5 EXP each.
            host.Run("type Ring_Input_Slot_1 9");
            host.Run("wait 1");
            Assert.Equal("Total_Exp_Ring_Text active: text \"15\"", host.Show("Total_Exp_Ring_Text"));
            host.Run("click Exp_Echance_Button.Start_Doing_Echance");
            host.Run("wait 5");
            // All 3 are spent and the EXP goes from 5 to 20.
            Assert.Equal("0", host.Record("Player_Inventory_Materials_MagicIron"));
            Assert.Equal("20", host.Record("Player_Inventory_Ring_Exp_1"));
        }

        [Theory]
        [InlineData("Click_Delete_No", "NormalRing")]
        [InlineData("Click_Delete_Yes", "INVALID")]
        public void Deleting_a_ring_asks_first(string answer, string left)
        {
            // No leaves NormalRing in slot 1 and Yes clears the slot to INVALID. Either way the
            // caution panel closes.
            using var host = LoggedIn("Shizukana", "Player_Inventory_Ring_Slot_1=NormalRing");
            host.Run("click Inventory_Script.Open_Inventory_Ring");
            host.Run("wait 2");
            host.Run("click Inventory_Script.Click1_Button");
            host.Run("wait 3");
            host.Run("click Inventory_Rings_Script.Click_Delete_Item");
            Assert.True(host.Object("BG_Cauntion_Delete").activeSelf);
            host.Run("click Inventory_Rings_Script." + answer);
            host.Run("wait 3");
            Assert.False(host.Object("BG_Cauntion_Delete").activeSelf);
            Assert.Equal(left, host.Record("Player_Inventory_Ring_Slot_1"));
        }
    }
}
