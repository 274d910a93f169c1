using System.Linq;
using Host;
using Xunit;

namespace Game.Tests
{
    /// The RAM inventory's pages, a slot's info, sort, placing a gained RAM, equipping and
    /// taking off a RAM (Inventory_Ram_Script).
    public class RamInventoryTests
    {
        /// Shizukana's account with these records, logged in, the inventory open.
        internal static GameHost Shizukana(params string[] records)
        {
            // Shizukana's base records go first and each test's extra slot records follow, so
            // every test shares one character and differs only in what it adds.
            var host = Play.LoggedIn(Play.Shizukana.Concat(records).ToArray());
            // The inventory opens on its materials tab. Tests that need the RAM grid switch with
            // Open_Inventory_Ram, while the claim and change-equipment paths bring the grid up
            // themselves.
            host.Run("click Inventory_Script.Open_Inventory_Materials");
            return host;
        }

        /// The team status screen on its equipment tab. The stats tab is opened once more before it, as the
        /// double lineup read of Click_M_TeamStatus leaves the wrong character selected, and the equipment
        /// tab waits for the stats tab's reads, which share their request field with its own.
        internal static void OpenEquipment(GameHost host)
        {
            host.Run("click TeamStatus_Script.Click_M_TeamStatus");
            host.Run("wait 2");
            host.Run("click TeamStatus_Script.Open_TeamStatus");
            host.Run("wait 20");
            host.Run("click TeamStatus_Script.Open_TeamStatusEquipment");
            // The equipment tab's own reads, including the worn RAM and the ability totals that
            // later asserts read, get 30 units before any test looks at them.
            host.Run("wait 30");
        }

        /// <summary>
        /// Show returns a line such as "Inventory_Button_1 active: button, sprite None_Item", and
        /// the text after "sprite " is the bare sprite name the asserts compare.
        /// </summary>
        static string Sprite(GameHost host, string button) => host.Show(button).Split("sprite ")[1];

        [Fact]
        public void The_RAM_inventory_shows_its_pages_a_slot_and_sorts_two_slots()
        {
            // Slot 1 is on page one and slot 17 on page two, so one account checks both the first
            // page and the 15-slot page step.
            using var host = Shizukana("Player_Inventory_Ram_Slot_1=1_GB_Abc", "Player_Inventory_Ram_Slot_17=1_GB_Abc");
            host.Run("click Inventory_Script.Open_Inventory_Ram");
            host.Run("wait 2");
            Assert.Equal("One_GB_Abc_Sprite", Sprite(host, "Inventory_Button_1"));
            Assert.Equal("None_Item", Sprite(host, "Inventory_Button_2"));

            host.Run("click Inventory_Script.Down_Click");
            host.Run("wait 2");
            Assert.Equal("None_Item", Sprite(host, "Inventory_Button_1"));
            Assert.Equal("One_GB_Abc_Sprite", Sprite(host, "Inventory_Button_2"));
            // Click2 on page two selects slot 17. Opened this way the info panel offers Delete and
            // hides Equip, the opposite of the change-equipment path checked in the equip test.
            host.Run("click Inventory_Script.Click2_Button");
            host.Run("wait 2");
            Assert.True(host.Object("BG_Info_Item_Ram").activeSelf);
            Assert.Equal("1_GB_Abc", host.Object("Ram_Name").GetComponent<UnityEngine.UI.Text>().text);
            Assert.True(host.Object("Delete_Button").activeSelf);
            Assert.False(host.Object("Equip_Button").activeSelf);

            host.Run("click Inventory_Script.Up_Click");
            host.Run("wait 2");
            // In sort mode the first slot tapped is picked up and the second is where it goes.
            // Here slot 1 moves to the empty slot 3, after which slot 1 reads INVALID, button 3
            // shows the RAM and the button panel is back.
            host.Run("click Inventory_Ram_Script.Click_Sort");
            host.Run("click Inventory_Script.Click1_Button");
            host.Run("wait 1");
            host.Run("click Inventory_Script.Click3_Button");
            host.Run("wait 4");
            Assert.Equal("INVALID", host.Record("Player_Inventory_Ram_Slot_1"));
            Assert.Equal("1_GB_Abc", host.Record("Player_Inventory_Ram_Slot_3"));
            Assert.Equal("One_GB_Abc_Sprite", Sprite(host, "Inventory_Button_3"));
            Assert.True(host.Object("BG_Button_Inventory").activeSelf);
        }

        [Fact]
        public void A_gained_RAM_is_placed_in_the_empty_slot_picked()
        {
            // With slot 1 filled, slot 2 is the first empty slot, and the two taps below check
            // Place over a filled slot and over an empty one.
            using var host = Shizukana("Player_Inventory_Ram_Slot_1=1_GB_Abc");
            // The gain is started directly with type Ram and the item name, and the claim then
            // brings up the RAM grid in placing mode.
            host.Run("click Gain_Items_Script.void_Gain_Equipment_Item Ram 1_GB_Abc");
            host.Run("wait 1");
            host.Run("click Gain_Items_Script.Click_Claim_Equipment");
            host.Run("wait 2");
            host.Run("click Inventory_Script.Click1_Button");
            host.Run("wait 2");
            Assert.False(host.Object("Place_Button").activeSelf);
            host.Run("click Inventory_Script.Click2_Button");
            host.Run("wait 2");
            // Place_Button stays hidden over the filled slot 1 and shows only over the empty slot
            // 2.
            Assert.True(host.Object("Place_Button").activeSelf);

            host.Run("click Inventory_Ram_Script.Click_Place_Here");
            host.Run("wait 2");
            Assert.Equal("1_GB_Abc", host.Record("Player_Inventory_Ram_Slot_2"));
            // Placing writes slot 2 and closes the gain canvas, which ends the claim.
            Assert.False(host.Object("Gain_Item_Canvas").activeSelf);
        }

        [Fact]
        public void Deleting_a_RAM_asks_first_and_clears_only_its_slot()
        {
            // Two copies on different pages let the test show that deleting slot 33 leaves slot 4
            // alone.
            using var host = Shizukana("Player_Inventory_Ram_Slot_4=1_GB_Abc", "Player_Inventory_Ram_Slot_33=1_GB_Abc");
            host.Run("click Inventory_Script.Open_Inventory_Ram");
            host.Run("wait 2");
            host.Run("click Inventory_Script.Down_Click");
            host.Run("wait 2");
            host.Run("click Inventory_Script.Down_Click");
            host.Run("wait 2");
            // After two Downs the view is on page three, so Click3 selects slot 33.
            host.Run("click Inventory_Script.Click3_Button");
            host.Run("wait 2");
            host.Run("click Inventory_Ram_Script.Click_Delete_Item");
            Assert.True(host.Object("BG_Cauntion_Delete").activeSelf);
            // Answering No only closes the caution panel, and slot 33 keeps its RAM.
            host.Run("click Inventory_Ram_Script.Click_Delete_No");
            Assert.False(host.Object("BG_Cauntion_Delete").activeSelf);
            Assert.Equal("1_GB_Abc", host.Record("Player_Inventory_Ram_Slot_33"));

            host.Run("click Inventory_Ram_Script.Click_Delete_Item");
            host.Run("click Inventory_Ram_Script.Click_Delete_Yes");
            host.Run("wait 2");
            Assert.False(host.Object("BG_Cauntion_Delete").activeSelf);
            Assert.Equal("INVALID", host.Record("Player_Inventory_Ram_Slot_33"));
            Assert.Equal("1_GB_Abc", host.Record("Player_Inventory_Ram_Slot_4"));
            // Button 4 showing slot 4's RAM means the grid is back on page one after the delete.
            // The two Downs that follow return to page three, where button 3, slot 33, is now
            // empty.
            Assert.Equal("One_GB_Abc_Sprite", Sprite(host, "Inventory_Button_4"));
            host.Run("click Inventory_Script.Down_Click");
            host.Run("wait 2");
            host.Run("click Inventory_Script.Down_Click");
            host.Run("wait 2");
            Assert.Equal("None_Item", Sprite(host, "Inventory_Button_3"));
        }

        [Fact]
        public void Equipping_a_RAM_swaps_it_with_the_worn_one_and_adds_its_bonus()
        {
            using var host = Shizukana("Player_Inventory_Ram_Slot_2=1_GB_Abc");
            // Plus_Attack is 7 on the RAM's script, so the magic attack total should go from 8,
            // the account's Attack record, to 15 once the RAM is worn.
            host.Run("set One_GB_Abc_Script.Plus_Attack 7");
            OpenEquipment(host);
            Assert.Equal("8", host.Show("All_Ability_Equipment_Script.M_Atk_Ability").Split(" = ")[1]);

            // Tapping the worn slot, choosing Change and calling Click_Change_Equipment brings up
            // the RAM grid in equip mode, where a selected slot offers Equip instead of Delete.
            host.Run("click TeamStatus_Script.Click_E_Ram_Slot");
            host.Run("click Read_Equipment_Script.Click_Change_E_Ram_Slot_1");
            host.Run("click Inventory_Ram_Script.Click_Change_Equipment");
            host.Run("wait 2");
            host.Run("click Inventory_Script.Click2_Button");
            host.Run("wait 2");
            Assert.True(host.Object("Equip_Button").activeSelf);
            Assert.False(host.Object("Delete_Button").activeSelf);
            host.Run("click Inventory_Ram_Script.Click_Equip");
            // Equip writes the character's RAM slot and clears the inventory slot it came from.
            // The 30 units cover those writes and the recomputed totals.
            host.Run("wait 30");
            Assert.Equal("1_GB_Abc", host.Record("Player_Shizukana_Ram_Slot"));
            Assert.Equal("INVALID", host.Record("Player_Inventory_Ram_Slot_2"));
            // The worn slot's sprite is named One_GB_Abc, without the _Sprite suffix the grid
            // buttons use.
            Assert.Equal("One_GB_Abc", Sprite(host, "Ram_Slot"));
            Assert.Equal("15", host.Show("All_Ability_Equipment_Script.M_Atk_Ability").Split(" = ")[1]);
        }

        /// Taking the RAM off searches slots 1 to 45 for the first empty one; with none, the full panel
        /// shows and the RAM stays worn.
        [Theory]
        [InlineData(11)]
        [InlineData(45)]
        public void Taking_off_the_RAM_puts_it_in_the_first_empty_slot(int filled)
        {
            // Slots 1 to filled hold a RAM and the same RAM is worn. With 11 filled, slot 12 is
            // the first empty slot; with 45 filled, no slot is free.
            using var host = Shizukana(Enumerable.Range(1, filled).Select(i => "Player_Inventory_Ram_Slot_" + i + "=1_GB_Abc")
                .Append("Player_Shizukana_Ram_Slot=1_GB_Abc").ToArray());
            host.Run("set One_GB_Abc_Script.Plus_Attack 7");
            host.Object("BG_InventoryFull").SetActive(false); // the scene held the panel hidden
            OpenEquipment(host);
            host.Run("click TeamStatus_Script.Click_E_Ram_Slot");
            host.Run("click TeamStatus_Script.Click_Remove_E_Ram");
            host.Run("wait 4");
            // Four units after the removal, the full panel is up only when all 45 slots are
            // filled.
            Assert.Equal(filled == 45, host.Object("BG_InventoryFull").activeSelf);
            host.Run("wait 30");
            if (filled == 45)
            {
                Assert.Equal("1_GB_Abc", host.Record("Player_Shizukana_Ram_Slot"));
                Assert.False(host.Object("Loading_MainMenu").activeSelf);
                return;
            }
            Assert.Equal("1_GB_Abc", host.Record("Player_Inventory_Ram_Slot_12"));
            Assert.Equal("INVALID", host.Record("Player_Shizukana_Ram_Slot"));
            // Once the RAM is off, its slot bonus reads 0 and the total falls back from 15 to 8.
            Assert.Equal("0", host.Show("Equip_Ram_Script.M_Atk_Slot_1").Split(" = ")[1]);
            Assert.Equal("8", host.Show("All_Ability_Equipment_Script.M_Atk_Ability").Split(" = ")[1]);
        }

        /// An empty slot tapped while the search for an empty slot runs is only shown: the search goes by
        /// its own replies, so the RAM taken off lands in the first empty slot and overwrites no RAM.
        [Fact]
        public void A_slot_tapped_during_the_empty_slot_search_does_not_mislead_it()
        {
            // Slots 1 to 20 are filled, and the worn RAM has a different name, 2_GB_Abc, so the
            // one taken off can be told apart from the twenty already stored.
            using var host = Shizukana(Enumerable.Range(1, 20).Select(i => "Player_Inventory_Ram_Slot_" + i + "=1_GB_Abc")
                .Append("Player_Shizukana_Ram_Slot=2_GB_Abc").ToArray());
            OpenEquipment(host);
            host.Run("click TeamStatus_Script.Click_E_Ram_Slot");
            host.Run("click TeamStatus_Script.Click_Remove_E_Ram");
            // Thirty taps on the empty slot 45, 0.1 apart, fall while the search reads the slots.
            // The asserts then check that the RAM still went to slot 21 and that slots 1 to 20 are
            // unchanged.
            for (int i = 0; i < 30; i++)
            {
                host.Run("wait 0.1");
                host.Run("click Inventory_Ram_Script.Click_Button_45_Item");
            }
            host.Run("wait 30");
            Assert.Equal("2_GB_Abc", host.Record("Player_Inventory_Ram_Slot_21"));
            Assert.All(Enumerable.Range(1, 20), i => Assert.Equal("1_GB_Abc", host.Record("Player_Inventory_Ram_Slot_" + i)));
            Assert.Equal("INVALID", host.Record("Player_Shizukana_Ram_Slot"));
        }
    }
}
