/*
 * Drives Gain_Items_Script's gain panel. Equipment is claimed into the armor inventory and placed,
 * materials are added to their stored counts, and an armor taken off goes to the first empty slot.
 * A chapter event's prizes are stepped through with the next-event and delete buttons. Show
 * strings are compared whole, including the active state, text or sprite, so any change in their
 * wording breaks these assertions.
 */
using System.Linq;
using Host;
using Xunit;

namespace Game.Tests
{
    /// Gaining items through the claim panel of Gain_Items_Script.
    public class GainItemsTests
    {
        [Fact]
        public void A_gained_armor_is_claimed_and_placed_in_an_empty_slot()
        {
            // Slot 1 holds None_Armor, which counts as taken: the place button appears only for
            // slot 2, which has no record and is therefore empty.
            using var host = Play.LoggedIn(Play.Shizukana.Append("Player_Inventory_Armor_Slot_1=None_Armor").ToArray());
            // Gaining an item shows the canvas with its sprite and a claim button; claiming opens
            // the inventory so a slot can be chosen.
            host.Run("click Gain_Items_Script.void_Gain_Equipment_Item Armor Hydra_Protection");
            host.Run("wait 1");
            Assert.True(host.Object("Gain_Item_Canvas").activeSelf);
            Assert.Equal("Gain_Item_Button_Image active: button, sprite Hydra_Protection_Sprite", host.Show("Gain_Item_Button_Image"));
            Assert.True(host.Object("Claim_Button").activeSelf);

            host.Run("click Gain_Items_Script.Click_Claim_Equipment");
            host.Run("wait 2");
            Assert.True(host.Object("BG_Inventory").activeSelf);
            host.Run("click Inventory_Script.Click1_Button");
            host.Run("wait 1");
            Assert.False(host.Object("Place_Button").activeSelf);
            host.Run("click Inventory_Script.Click2_Button");
            host.Run("wait 1");
            Assert.True(host.Object("Place_Button").activeSelf);
            host.Run("click Inventory_Armor_Script.Click_Place_Here");
            host.Run("wait 3");
            // Placing writes the armor into slot 2, leaves slot 1 as it was, and closes both the
            // gain canvas and the inventory.
            Assert.Equal("None_Armor", host.Record("Player_Inventory_Armor_Slot_1"));
            Assert.Equal("Hydra_Protection", host.Record("Player_Inventory_Armor_Slot_2"));
            Assert.False(host.Object("Gain_Item_Canvas").activeSelf);
            Assert.False(host.Object("BG_Inventory").activeSelf);
        }

        [Fact]
        public void A_gained_material_adds_its_count_and_the_panel_shows_it_until_okay()
        {
            using var host = Play.LoggedIn(Play.Shizukana.Append("Player_Inventory_Materials_MagicIron=2").ToArray());
            // Gain and claim run back to back with no wait between; the stored count goes from 2
            // to 5, and the panel switches from claim to okay.
            host.Run("click Gain_Items_Script.void_Gain_Materials_Item MagicIron 3");
            host.Run("click Gain_Items_Script.void_Claim_Materials MagicIron");
            host.Run("wait 1");
            Assert.Equal("5", host.Record("Player_Inventory_Materials_MagicIron"));
            Assert.Equal("Gain_Item_Name_Text active: text \"MagicIron\"", host.Show("Gain_Item_Name_Text"));
            Assert.Equal("Gain_Item_Button_Image active: button, sprite MagicIron_Sprite", host.Show("Gain_Item_Button_Image"));
            Assert.True(host.Object("Okay_Button").activeSelf);
            Assert.False(host.Object("Claim_Button").activeSelf);

            // Tapping the image opens the info panel with the count now held, 5; closing it and
            // pressing okay close the canvas.
            host.Run("click Gain_Items_Script.Click_Gain_Button_Image");
            host.Run("wait 1");
            Assert.Equal("Gain_Items_Have_Text active: text \"5\"", host.Show("Gain_Items_Have_Text"));
            Assert.True(host.Object("BG_Gain_Items_Info").activeSelf);
            host.Run("click Gain_Items_Script.Close_BG_Gain_Materials");
            host.Run("click Gain_Items_Script.Click_Okay");
            host.Run("wait 1");
            Assert.False(host.Object("Gain_Item_Canvas").activeSelf);
            Assert.False(host.Object("BG_Gain_Items_Info").activeSelf);
        }

        /// A character's armor taken off goes into the first empty slot; slots 44 and 45 are the last
        /// two checked, and with both taken the full-inventory panel shows and she keeps her armor.
        [Theory]
        [InlineData(43, "Hydra_Protection", "INVALID", "INVALID")]
        [InlineData(44, "None_Armor", "Hydra_Protection", "INVALID")]
        [InlineData(45, "None_Armor", "None_Armor", "Hydra_Protection")]
        public void An_armor_taken_off_goes_to_slot_44_or_45_or_stays_on_when_they_are_taken(int taken, string slot44, string slot45, string worn)
        {
            // Slots 1 to taken hold None_Armor, so the first empty slot is taken + 1: 43 sends the
            // armor to 44 and 44 sends it to 45. With 45, no slot is free, so slots 44 and 45 keep
            // their values and the worn record keeps Hydra_Protection.
            var slots = Enumerable.Range(1, taken).Select(n => "Player_Inventory_Armor_Slot_" + n + "=None_Armor");
            using var host = Play.LoggedIn(Play.Shizukana.Append("Player_Shizukana_Armor_Slot=Hydra_Protection").Concat(slots).ToArray());
            // The two set commands pick the character and slot that the transfer reads, so they
            // come before Transfer_Equipment.
            host.Run("set Inventory_Armor_Script.CharacterSelect Shizukana");
            host.Run("set Shizukana_TeamStatus.ArmorChoose Armor_Slot");
            host.Run("click Inventory_Armor_Script.Transfer_Equipment Hydra_Protection 3");
            host.Run("wait 5");
            Assert.Equal(slot44, host.Record("Player_Inventory_Armor_Slot_44"));
            Assert.Equal(slot45, host.Record("Player_Inventory_Armor_Slot_45"));
            Assert.Equal(worn, host.Record("Player_Shizukana_Armor_Slot"));
        }

        [Fact]
        public void A_chapter_event_claims_its_prizes_one_after_another_and_closes_the_panel()
        {
            using var host = Play.LoggedIn(Play.Shizukana);
            UnityEngine.Random.Seed(8); // prizes 1 (MagicIron) and 3 (VerdandiRing) won, 2 and 4 not
            host.Run("click Chapter_1_1_Location.Void_Finish_Mission");
            host.Run("wait 2");
            Assert.Equal("Gain_Item_Name_Text active: text \"MagicIron\"", host.Show("Gain_Item_Name_Text"));
            Assert.Contains(host.Record("Player_Inventory_Materials_MagicIron"), new[] { "1", "2" });
            Assert.True(host.Object("Next_Event_Button").activeSelf);

            // Next moves on to the next won prize, skipping prize 2, which was not won. The ring
            // shows a delete button, and deleting it closes the panel, clears From_Event and
            // leaves ring slot 1 without a record.
            host.Run("click Gain_Items_Script.Click_Next_Event_Button");
            host.Run("wait 2");
            Assert.Equal("Gain_Item_Name_Text active: text \"VerdandiRing\"", host.Show("Gain_Item_Name_Text"));
            Assert.Equal("Gain_Item_Button_Image active: button, sprite Verdandi_Ring_Sprite", host.Show("Gain_Item_Button_Image"));
            Assert.True(host.Object("Delete_Button").activeSelf);

            host.Run("click Gain_Items_Script.Click_Delete_Item");
            host.Run("wait 2");
            Assert.False(host.Object("Gain_Item_Canvas").activeSelf);
            Assert.Equal("Gain_Items_Script.From_Event = False", host.Show("Gain_Items_Script.From_Event"));
            Assert.Equal("INVALID", host.Record("Player_Inventory_Ring_Slot_1"));
        }

        [Fact]
        public void Two_materials_gained_at_once_are_both_counted()
        {
            using var host = Play.LoggedIn(Play.Shizukana.Append("Player_Inventory_Materials_MagicIron=2").ToArray());
            host.Run("click Gain_Items_Script.void_Gain_Materials_Item MagicIron 3");
            // Both gains start before any wait; MagicIron goes from 2 to 5 and Bronze from none to
            // 1, so neither gain overwrites the other.
            host.Run("click Gain_Items_Script.void_Gain_Materials_Item Bronze 1");
            host.Run("wait 1");
            Assert.Equal("5", host.Record("Player_Inventory_Materials_MagicIron"));
            Assert.Equal("1", host.Record("Player_Inventory_Materials_Bronze"));
        }
    }
}
