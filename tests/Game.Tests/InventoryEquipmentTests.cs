/*
 * Runs one set of tests per inventory type, armor, crystal or perdant, using slot records set at
 * login. The inventory has 45 slots on three pages of 15: Click2_Button is slot 2 on page one,
 * slot 17 after one Down_Click, and Click3_Button is slot 33 after two. Each test reads its
 * results from the stored records and from the button sprites and info texts.
 */
using System.Linq;
using Host;
using UnityEngine.UI;
using Xunit;

namespace Game.Tests
{
    /// The armor, crystal and perdant inventories (Inventory_Script hub, Inventory_Armor/Crystal/Perdant_Script).
    /// Each case: the inventory, two of its items, the prefix of its info panel's texts, and the character's
    /// equipment slot that the team status screen changes.
    public class InventoryEquipmentTests
    {
        static string Sprite(GameHost host, string button) => host.Object(button).GetComponent<Image>().sprite.name;
        static string Text(GameHost host, string text) => host.Object(text).GetComponent<Text>().text;

        /// <summary>
        /// Logs in with the extra records, then opens the materials inventory and the given type,
        /// waiting 3 seconds for its slots to show.
        /// </summary>
        static GameHost Opened(string type, params string[] records)
        {
            var host = Play.LoggedIn(Play.Shizukana.Concat(records).ToArray());
            host.Run("click Inventory_Script.Open_Inventory_Materials");
            host.Run("click Inventory_Script.Open_Inventory_" + type);
            host.Run("wait 3");
            return host;
        }

        /// The team status screen opened on the main character, then its equipment tab, each read to the end.
        static void EquipmentTab(GameHost host)
        {
            host.Run("click TeamStatus_Script.Open_TeamStatus");
            host.Run("wait 10");
            host.Run("click TeamStatus_Script.Open_TeamStatusEquipment");
            host.Run("wait 10");
        }

        [Theory]
        [InlineData("Armor", "Hydra_Protection", "Constellar_Chujitsuna", "Armor", "Armor_Slot", "Armor_Lv")]
        [InlineData("Crystal", "MellaCrystal", "Lucky_Stone", "Crystal", "Crystal_Slot_1", "Crystal_Lv_1")]
        [InlineData("Perdant", "VerdandiNecklace", "HotRubyPerdant", "Perdant", "Perdant_Slot_1", "Perdant_Lv_1")]
        public void The_player_browses_sorts_deletes_places_and_equips(string type, string a, string b, string panel, string slot, string lv)
        {
            var inventory = "Player_Inventory_" + type + "_";
            // The items sit in slot 2 at level 3, slot 17 at level 5 and slot 33 at level 7, one
            // on each page, and the character wears b at level 4. Slot 1 has no record, so its
            // button shows None_Item.
            using var host = Opened(type, inventory + "Slot_2=" + a, inventory + "Lv_2=3", inventory + "Slot_17=" + b,
                inventory + "Lv_17=5", inventory + "Slot_33=" + a, inventory + "Lv_33=7",
                "Player_Shizukana_" + slot + "=" + b, "Player_Shizukana_" + lv + "=4");
            Assert.Equal("None_Item", Sprite(host, "Inventory_Button_1"));
            Assert.Equal(a, Sprite(host, "Inventory_Button_2"));

            // A slot on each page: its item and level in the info panel; an empty slot shows None at level 0.
            host.Run("click Inventory_Script.Click2_Button");
            host.Run("wait 2");
            Assert.Equal((a, "3"), (Text(host, panel + "_Name"), Text(host, panel + "_Lv_Text")));
            host.Run("click Inventory_Script.Click1_Button");
            host.Run("wait 2");
            Assert.Equal(("None", "0"), (Text(host, panel + "_Name"), Text(host, panel + "_Lv_Text")));
            // Down_Click moves one page on: button 2 then stands for slot 17, and after a second
            // Down_Click button 3 stands for slot 33.
            host.Run("click Inventory_Script.Down_Click");
            host.Run("wait 3");
            host.Run("click Inventory_Script.Click2_Button");
            host.Run("wait 2");
            Assert.Equal((b, "5"), (Text(host, panel + "_Name"), Text(host, panel + "_Lv_Text")));
            host.Run("click Inventory_Script.Down_Click");
            host.Run("wait 3");
            host.Run("click Inventory_Script.Click3_Button");
            host.Run("wait 2");
            Assert.Equal((a, "7"), (Text(host, panel + "_Name"), Text(host, panel + "_Lv_Text")));

            // Sort: slot 2 of page one with slot 2 of page two (server slot 17).
            host.Run("click Inventory_Script.Open_Inventory_" + type);
            host.Run("wait 3");
            // Reopening the inventory returns to page one. In sort mode the first and second slots
            // clicked swap items and levels, so slot 2 gets b at 5 and slot 17 gets a at 3.
            host.Run("click Inventory_" + type + "_Script.Click_Sort");
            host.Run("click Inventory_Script.Click2_Button");
            host.Run("wait 1");
            host.Run("click Inventory_Script.Down_Click");
            host.Run("wait 3");
            host.Run("click Inventory_Script.Click2_Button");
            host.Run("wait 4");
            Assert.Equal((b, "5"), (host.Record(inventory + "Slot_2"), host.Record(inventory + "Lv_2")));
            Assert.Equal((a, "3"), (host.Record(inventory + "Slot_17"), host.Record(inventory + "Lv_17")));
            Assert.Equal(b, Sprite(host, "Inventory_Button_2"));

            // Slot 2 is selected again and deleted after the confirming yes; its record becomes
            // INVALID and its button shows None_Item.
            host.Run("click Inventory_Script.Click2_Button");
            host.Run("wait 2");
            host.Run("click Inventory_" + type + "_Script.Click_Delete_Item");
            host.Run("click Inventory_" + type + "_Script.Click_Delete_Yes");
            host.Run("wait 4");
            Assert.Equal("INVALID", host.Record(inventory + "Slot_2"));
            Assert.Equal("None_Item", Sprite(host, "Inventory_Button_2"));

            // A gained item goes into the empty slot.
            host.Run("click Gain_Items_Script.void_Gain_Equipment_Item " + type + " " + a);
            // Claiming with no wait after the gain opens the inventory, where the freed slot 2
            // offers the place button.
            host.Run("click Gain_Items_Script.Click_Claim_Equipment");
            host.Run("wait 3");
            host.Run("click Inventory_Script.Click2_Button");
            host.Run("wait 2");
            Assert.True(host.Object("Place_Button").activeSelf);
            host.Run("click Inventory_" + type + "_Script.Click_Place_Here");
            host.Run("wait 3");
            Assert.Equal(a, host.Record(inventory + "Slot_2"));

            // Equip it: the character's item takes its place in the inventory.
            EquipmentTab(host);
            // Clicking the character's slot and then its change button opens the inventory in
            // change mode, where slot 2 shows an equip button.
            host.Run("click TeamStatus_Script.Click_E_" + slot);
            host.Run("click Read_Equipment_Script.Click_Change_E_" + type + "_Slot_1");
            host.Run("click Inventory_" + type + "_Script.Click_Change_Equipment");
            host.Run("wait 3");
            host.Run("click Inventory_Script.Click2_Button");
            host.Run("wait 2");
            Assert.True(host.Object("Equip_Button").activeSelf);
            host.Run("click Inventory_" + type + "_Script.Click_Equip");
            host.Run("wait 8");
            // After equipping, the character wears a, and slot 2 holds b at its worn level of 4
            // rather than a's level; the button sprite follows.
            Assert.Equal(a, host.Record("Player_Shizukana_" + slot));
            Assert.Equal((b, "4"), (host.Record(inventory + "Slot_2"), host.Record(inventory + "Lv_2")));
            Assert.Equal(b, Sprite(host, "Inventory_Button_2"));
        }

        [Theory]
        [InlineData("Armor", "Hydra_Protection", "Constellar_Chujitsuna", "Armor_Slot", "Armor_Lv", false)]
        [InlineData("Crystal", "MellaCrystal", "Lucky_Stone", "Crystal_Slot_1", "Crystal_Lv_1", false)]
        [InlineData("Perdant", "VerdandiNecklace", "HotRubyPerdant", "Perdant_Slot_1", "Perdant_Lv_1", false)]
        [InlineData("Armor", "Hydra_Protection", "Constellar_Chujitsuna", "Armor_Slot", "Armor_Lv", true)]
        [InlineData("Crystal", "MellaCrystal", "Lucky_Stone", "Crystal_Slot_1", "Crystal_Lv_1", true)]
        [InlineData("Perdant", "VerdandiNecklace", "HotRubyPerdant", "Perdant_Slot_1", "Perdant_Lv_1", true)]
        public void Taking_an_item_off_puts_it_in_the_first_empty_slot_or_shows_the_inventory_full(string type, string a, string b, string slot, string lv, bool full)
        {
            var inventory = "Player_Inventory_" + type + "_";
            // Either slots 1 and 2 are filled, so the removed item lands in slot 3 with its level
            // 4, or all 45 are filled, so the full panel shows, hides within 4 more seconds, and
            // the item stays worn.
            var filled = Enumerable.Range(1, full ? 45 : 2).Select(n => inventory + "Slot_" + n + "=" + a);
            using var host = Opened(type, filled.Concat(new[] { "Player_Shizukana_" + slot + "=" + b, "Player_Shizukana_" + lv + "=4" }).ToArray());
            EquipmentTab(host);
            host.Run("click TeamStatus_Script.Click_E_" + slot);
            host.Run("click TeamStatus_Script.Click_Remove_E_" + type);
            host.Run("wait 4");
            if (full)
            {
                Assert.True(host.Object("BG_InventoryFull").activeSelf);
                host.Run("wait 4");
                Assert.False(host.Object("BG_InventoryFull").activeSelf);
                Assert.Equal(b, host.Record("Player_Shizukana_" + slot));
            }
            else
            {
                Assert.Equal("INVALID", host.Record("Player_Shizukana_" + slot));
                Assert.Equal((b, "4"), (host.Record(inventory + "Slot_3"), host.Record(inventory + "Lv_3")));
            }
        }

        /// An empty slot tapped while the search for an empty slot runs is only shown: the search goes by
        /// its own replies, so the item taken off lands in the first empty slot and overwrites no item.
        [Theory]
        [InlineData("Armor", "Hydra_Protection", "Constellar_Chujitsuna", "Armor_Slot", "Armor_Lv")]
        [InlineData("Crystal", "MellaCrystal", "Lucky_Stone", "Crystal_Slot_1", "Crystal_Lv_1")]
        [InlineData("Perdant", "VerdandiNecklace", "HotRubyPerdant", "Perdant_Slot_1", "Perdant_Lv_1")]
        public void A_slot_tapped_during_the_empty_slot_search_does_not_mislead_it(string type, string a, string b, string slot, string lv)
        {
            var inventory = "Player_Inventory_" + type + "_";
            var filled = Enumerable.Range(1, 20).Select(n => inventory + "Slot_" + n + "=" + a);
            using var host = Opened(type, filled.Concat(new[] { "Player_Shizukana_" + slot + "=" + b, "Player_Shizukana_" + lv + "=4" }).ToArray());
            EquipmentTab(host);
            host.Run("click TeamStatus_Script.Click_E_" + slot);
            host.Run("click TeamStatus_Script.Click_Remove_E_" + type);
            // Slot 45's button is tapped every 0.1 seconds, 30 times, while the removal looks for
            // a slot. Slots 1 to 20 are filled, so the item must land in 21 and no filled slot may
            // change.
            for (int i = 0; i < 30; i++)
            {
                host.Run("wait 0.1");
                host.Run("click Inventory_" + type + "_Script.Click_Button_45_Item");
            }
            host.Run("wait 10");
            Assert.Equal((b, "4"), (host.Record(inventory + "Slot_21"), host.Record(inventory + "Lv_21")));
            Assert.All(Enumerable.Range(1, 20), n => Assert.Equal(a, host.Record(inventory + "Slot_" + n)));
            Assert.Equal("INVALID", host.Record("Player_Shizukana_" + slot));
        }

        [Theory]
        [InlineData("Armor", "Hydra_Protection", "Armor")]
        [InlineData("Crystal", "MellaCrystal", "Crystal")]
        [InlineData("Perdant", "VerdandiNecklace", "Perdant")]
        public void Write_Level_Item_raises_the_level_of_the_slot_clicked_and_shows_it(string type, string a, string panel)
        {
            var inventory = "Player_Inventory_" + type + "_";
            // Slot 17 is button 2 on page two; its level goes from 5 to 6 in both the record and
            // the panel text.
            using var host = Opened(type, inventory + "Slot_17=" + a, inventory + "Lv_17=5");
            host.Run("click Inventory_Script.Down_Click");
            host.Run("wait 3");
            host.Run("click Inventory_Script.Click2_Button");
            host.Run("wait 2");
            host.Run("click Inventory_" + type + "_Script.Write_Level_Item");
            host.Run("wait 3");
            Assert.Equal("6", host.Record(inventory + "Lv_17"));
            Assert.Equal("6", Text(host, panel + "_Lv_Text"));
        }

        /// Another slot tapped during the seven seconds after an upgrade is only shown, not upgraded too.
        [Theory]
        [InlineData("Armor", "Hydra_Protection")]
        [InlineData("Crystal", "MellaCrystal")]
        [InlineData("Perdant", "VerdandiNecklace")]
        public void Write_Level_Item_leaves_a_slot_tapped_during_its_wait_alone(string type, string a)
        {
            var inventory = "Player_Inventory_" + type + "_";
            // Slot 1 at level 3 is upgraded, then slot 2 is tapped 2 seconds later, inside the
            // wait; only slot 1 rises, to 4, while slot 2 stays at 5.
            using var host = Opened(type, inventory + "Slot_1=" + a, inventory + "Lv_1=3", inventory + "Slot_2=" + a, inventory + "Lv_2=5");
            host.Run("click Inventory_Script.Click1_Button");
            host.Run("wait 2");
            host.Run("click Inventory_" + type + "_Script.Write_Level_Item");
            host.Run("wait 2");
            host.Run("click Inventory_Script.Click2_Button");
            host.Run("wait 8");
            Assert.Equal(("4", "5"), (host.Record(inventory + "Lv_1"), host.Record(inventory + "Lv_2")));
        }

        [Theory]
        [InlineData("Armor")]
        [InlineData("Crystal")]
        [InlineData("Perdant")]
        public void Cancelling_sort_shows_the_inventory_and_materials_buttons_again(string type)
        {
            using var host = Opened(type);
            // Sort mode hides the inventory buttons panel; cancelling brings it back along with
            // the materials button.
            host.Run("click Inventory_" + type + "_Script.Click_Sort");
            Assert.False(host.Object("BG_Button_Inventory").activeSelf);
            host.Run("click Inventory_" + type + "_Script.Cancel_Sort");
            Assert.True(host.Object("BG_Button_Inventory").activeSelf);
            Assert.True(host.Object("Materials_Button").activeSelf);
        }

        [Fact]
        public void Sort_swaps_the_perdant_in_slot_44()
        {
            // Two Down_Click steps reach page three, where button 14 is slot 30 + 14 = 44; sorting
            // slot 1 with it swaps the two perdants.
            using var host = Opened("Perdant", "Player_Inventory_Perdant_Slot_1=VerdandiNecklace", "Player_Inventory_Perdant_Slot_44=HotRubyPerdant");
            host.Run("click Inventory_Perdant_Script.Click_Sort");
            host.Run("click Inventory_Script.Click1_Button");
            host.Run("wait 1");
            host.Run("click Inventory_Script.Down_Click");
            host.Run("wait 3");
            host.Run("click Inventory_Script.Down_Click");
            host.Run("wait 3");
            host.Run("click Inventory_Script.Click14_Button");
            host.Run("wait 4");
            Assert.Equal(("HotRubyPerdant", "VerdandiNecklace"), (host.Record("Player_Inventory_Perdant_Slot_1"), host.Record("Player_Inventory_Perdant_Slot_44")));
        }
    }
}
