/*
 * Each test builds a host through RamInventoryTests.Shizukana and sets bonus fields on item
 * scripts with set. It then reads them back through the inventory info panel, the gain panel, and
 * the Show text of the Equip and All_Ability_Equipment fields. The equipment screen is opened with
 * RamInventoryTests.OpenEquipment before the Equip fields are read.
 */
using Host;
using Xunit;

namespace Game.Tests
{
    /// The crystal, perdant, magic card and RAM item scripts: their info from the inventory, their detail
    /// when gained, and their bonuses (scene data, set with `set`) sent into the Equip scripts and the totals.
    public class EquipmentItemTests
    {
        static string Text(GameHost host, string name) => host.Object(name).GetComponent<UnityEngine.UI.Text>().text;
        /// <summary>
        /// Show returns text of the form name = value, as in "Gain_Items_Script.From_Event =
        /// False"; the part after the first " = " is kept, and text without that separator throws
        /// on index 1.
        /// </summary>
        static string Field(GameHost host, string field) => host.Show(field).Split(" = ")[1];

        [Theory]
        [InlineData("Crystal", "Lucky_Stone", "Lucky_Stone_Script", "Crystal_Slot_1", "Equip_Crystal_Script")]
        [InlineData("Perdant", "HotRubyPerdant", "HotRubyPerdant_Script", "Perdant_Slot_1", "Equip_Perdant_Script")]
        [InlineData("MagicCard", "YellowCrow", "YellowCrow_Script", "MagicCard_Slot_1", "Equip_MagicCard_Script")]
        [InlineData("Ram", "1_GB_Abc", "One_GB_Abc_Script", "Ram_Slot", "Equip_Ram_Script")]
        public void An_item_shows_its_info_and_gain_detail_and_its_bonus_reaches_the_totals(string kind, string item, string script, string slot, string equip)
        {
            // The item sits both in inventory slot 1 and in the character's worn slot, so one host
            // serves the info panel, the gain panel and the totals.
            using var host = RamInventoryTests.Shizukana("Player_Inventory_" + kind + "_Slot_1=" + item, "Player_Shizukana_" + slot + "=" + item);
            // Attack 7 and luck 3 are set before any panel opens, so every panel shown afterwards
            // must carry them: the ability line reads Atk + 7 and Luck + 3, with defense and speed
            // at 0.
            host.Run("set " + script + ".Plus_Attack 7");
            host.Run("set " + script + ".Plus_Luck 3");

            host.Run("click Inventory_Script.Open_Inventory_" + kind);
            host.Run("wait 2");
            host.Run("click Inventory_Script.Click1_Button");
            host.Run("wait 2");
            Assert.True(host.Object("BG_Info_Item_" + kind).activeSelf);
            Assert.Equal(item, Text(host, kind + "_Name"));
            Assert.Contains("Atk + 7 , Def + 0 , Speed + 0 , Luck + 3", Text(host, kind + "_Ability"));

            host.Run("click Gain_Items_Script.void_Gain_Equipment_Item " + kind + " " + item);
            host.Run("wait 1");
            host.Run("click Gain_Items_Script.Click_Gain_Button_Image");
            host.Run("wait 2");
            Assert.True(host.Object("BG_Gain_" + kind + "_Info").activeSelf);
            Assert.Equal(item, Text(host, "Gain_Name"));
            Assert.Contains("Atk + 7", Text(host, "Gain_Ability"));
            Assert.False(host.Object("Loading_Gain").activeSelf);

            RamInventoryTests.OpenEquipment(host);
            Assert.Equal("7", Field(host, equip + ".M_Atk_Slot_1"));
            Assert.Equal("3", Field(host, equip + ".M_Lck_Slot_1"));
            // The attack total is 15 while this item gives 7 in slot 1, so the total sums more
            // than this one slot.
            Assert.Equal("15", Field(host, "All_Ability_Equipment_Script.M_Atk_Ability"));
        }

        /// Bonuses set for the main character and then, within half a second, for the companion each reach
        /// their own character's slot in the totals.
        [Theory]
        [InlineData("Equip_Armor_Script", "Armor_Slot")]
        [InlineData("Equip_Crystal_Script", "Crystal_Slot_1")]
        [InlineData("Equip_MagicCard_Script", "MagicCard_Slot_2")]
        [InlineData("Equip_Perdant_Script", "Perdant_Slot_2")]
        [InlineData("Equip_Ram_Script", "Ram_Slot")]
        [InlineData("Equip_Ring_Script", "Ring_Slot_2")]
        public void Bonuses_set_for_two_characters_at_once_each_reach_their_own(string equip, string slot)
        {
            using var host = RamInventoryTests.Shizukana();
            // The same bonus method is called for the main character (M_) and the companion (F1_)
            // with no wait between; each total must keep its own value, 5 and 9, without one
            // overwriting the other.
            host.Run("click " + equip + ".M_" + slot + "_Ability 5");
            host.Run("click " + equip + ".F1_" + slot + "_Ability 9");
            host.Run("wait 1");
            Assert.Equal("5", Field(host, "All_Ability_Equipment_Script.M_Max_Hp_" + slot));
            Assert.Equal("9", Field(host, "All_Ability_Equipment_Script.F1_Max_Hp_" + slot));
        }

        /// Each item sends its own bonus to the slot it is worn in; the totals add every slot's.
        [Fact]
        public void Every_worn_item_adds_its_bonus_through_its_own_slot()
        {
            using var host = RamInventoryTests.Shizukana("Player_Shizukana_Crystal_Slot_1=MellaCrystal", "Player_Shizukana_Crystal_Slot_2=Chujitsuna_Chisel_Piece",
                "Player_Shizukana_Perdant_Slot_1=RubyWhitePerdant", "Player_Shizukana_Perdant_Slot_2=VerdandiZeroNecklace",
                "Player_Shizukana_MagicCard_Slot_2=YellowCrow");
            // The attack bonuses are powers of two, so the total shows which items counted: 1 + 2
            // + 4 + 8 + 16 = 31, plus the same 8 as the 15 - 7 above, gives 39. The 100 set on
            // VerdandiNecklace_Script is absent because that item is not worn.
            host.Run("set MellaCrystal_Script.Plus_Attack 1");
            host.Run("set Chujitsuna_Chisel_Piece.Plus_Attack 2");
            host.Run("set RubyWhitePerdant_Script.Plus_Attack 4");
            host.Run("set VerdandiZeroNecklace_Script.Plus_Attack 8");
            host.Run("set YellowCrow_Script.Plus_Attack 16");
            host.Run("set VerdandiNecklace_Script.Plus_Attack 100");
            RamInventoryTests.OpenEquipment(host);
            Assert.Equal("1", Field(host, "Equip_Crystal_Script.M_Atk_Slot_1"));
            Assert.Equal("2", Field(host, "Equip_Crystal_Script.M_Atk_Slot_2"));
            Assert.Equal("4", Field(host, "Equip_Perdant_Script.M_Atk_Slot_1"));
            Assert.Equal("8", Field(host, "Equip_Perdant_Script.M_Atk_Slot_2"));
            // Magic card slot 1 holds nothing here, so its attack reads 0 and the card's 16 goes
            // only to slot 2.
            Assert.Equal("0", Field(host, "Equip_MagicCard_Script.M_Atk_Slot_1"));
            Assert.Equal("16", Field(host, "Equip_MagicCard_Script.M_Atk_Slot_2"));
            Assert.Equal("39", Field(host, "All_Ability_Equipment_Script.M_Atk_Ability"));
        }
    }
}
