/*
 * Tests Shop_System_Script's gacha. InTheShop logs in with the given money records, passes through
 * the main menu so the balance is read, and opens the shop. Draws are reseeded with
 * UnityEngine.Random just before Click_Once_Gacha, so the prize does not depend on random calls
 * made during login and the menus. Results are checked in the server's balance records, the shop's
 * gold text, Gain_Item, and which canvases and cameras are active. The costs the asserts bear out
 * are 300 gold for normal, 200 diamonds for Love and Elite, and 300 diamonds for Premium, which
 * also needs a VIP of 8.
 */
using System.Linq;
using Host;
using Xunit;

namespace Game.Tests
{
    /// The shop gacha, paid through the main menu's balance.
    public class ShopTests
    {
        /// Logs in with these money records, reads the balance through the main menu and opens the shop.
        static GameHost InTheShop(params string[] money)
        {
            var host = Play.LoggedIn(Play.Shizukana.Concat(money).ToArray());
            host.Run("click MainMenu_System.Click_MainMenu_Button");
            host.Run("wait 1");
            host.Run("click Shop_System_Script.Click_Shop_Button");
            host.Run("wait 1");
            return host;
        }

        [Fact]
        public void A_normal_gacha_costs_300_gold_and_its_prize_is_counted_in_the_materials()
        {
            using var host = InTheShop("PlayerData_Gold=1000");
            Assert.True(host.Object("BG_Shop").activeSelf);
            // Reseeding right before the draw fixes the prize checked below as Weird_Weed.
            UnityEngine.Random.Seed(3);
            host.Run("click Shop_System_Script.Click_Once_Gacha");
            host.Run("wait 4");
            // 1000 less 300 leaves 700, both in the server record and in the shop text.
            // Split('"')[1] takes the text between the quotes of Show's line.
            Assert.Equal("700", host.Record("PlayerData_Gold"));
            Assert.Equal("700", host.Show("Shop_Gold_Text").Split('"')[1]);
            Assert.True(host.Object("Shop_Canvas").activeSelf);

            // Opening the prize adds a material straight to its count and shows the gain panel
            // with Okay rather than Claim.
            host.Run("click Shop_System_Script.Click_OpenButton");
            host.Run("wait 6");
            Assert.Equal("Shop_System_Script.Gain_Item = Weird_Weed", host.Show("Shop_System_Script.Gain_Item"));
            Assert.Equal("1", host.Record("Player_Inventory_Materials_Weird_Weed"));
            Assert.True(host.Object("Gain_Item_Canvas").activeSelf);
            Assert.Equal("Gain_Item_Name_Text active: text \"Weird_Weed\"", host.Show("Gain_Item_Name_Text"));
            Assert.True(host.Object("Okay_Button").activeSelf);

            // Okay closes the gain and shop canvases and brings back the player canvas and
            // cameras, with the gacha camera off.
            host.Run("click Gain_Items_Script.Click_Okay");
            host.Run("wait 1");
            Assert.False(host.Object("Gain_Item_Canvas").activeSelf);
            Assert.False(host.Object("Shop_Canvas").activeSelf);
            Assert.True(host.Object("Player_Canvas").activeSelf);
            Assert.True(host.Object("Main_Camera").activeSelf);
            Assert.True(host.Object("Player_Camera").activeSelf);
            Assert.False(host.Object("Gacha_Camera").activeSelf);
        }

        /// The last prize of each normal pool comes up: White_Piece (common, 15) and Silver (special, 5).
        [Theory]
        [InlineData(6, "White_Piece")]
        [InlineData(56, "Silver")]
        public void The_last_prize_of_each_normal_pool_can_be_drawn(int seed, string prize)
        {
            using var host = InTheShop("PlayerData_Gold=1000");
            UnityEngine.Random.Seed(seed);
            host.Run("click Shop_System_Script.Click_Once_Gacha");
            host.Run("wait 4");
            Assert.Equal("Shop_System_Script.Gain_Item = " + prize, host.Show("Shop_System_Script.Gain_Item"));
        }

        [Theory]
        [InlineData("Love", "PlayerData_Vip=0", "800")]
        [InlineData("Elite", "PlayerData_Vip=0", "800")]
        [InlineData("Premium", "PlayerData_Vip=8", "700")]
        public void A_diamond_tier_writes_its_cost_and_draws_a_prize(string tier, string vip, string left)
        {
            // Love and Elite leave 800 of 1000, a cost of 200. Premium leaves 700, a cost of 300,
            // and is given VIP 8.
            using var host = InTheShop("PlayerData_Diamond=1000", vip);
            host.Run("click Shop_System_Script.Click_" + tier + "_Gacha");
            host.Run("wait 1");
            // Choosing a tier swaps the gacha image to that tier's sprite.
            Assert.Equal("Gacha_Image active: sprite " + tier + "_Gacha_Sprite", host.Show("Gacha_Image"));
            UnityEngine.Random.Seed(1);
            host.Run("click Shop_System_Script.Click_Once_Gacha");
            host.Run("wait 4");
            Assert.Equal(left, host.Record("PlayerData_Diamond"));
            Assert.True(host.Object("Shop_Canvas").activeSelf);
            // Any non-empty prize passes; this test fixes the cost, not the prize.
            Assert.NotEqual("Shop_System_Script.Gain_Item = ", host.Show("Shop_System_Script.Gain_Item"));
        }

        [Theory]
        [InlineData("Normal", "PlayerData_Gold=299", "PlayerData_Gold", "299", "BG_Not_Enough_Gold")]
        [InlineData("Love", "PlayerData_Diamond=199", "PlayerData_Diamond", "199", "BG_Not_Enough_Diamond")]
        [InlineData("Premium", "PlayerData_Diamond=299", "PlayerData_Diamond", "299", "BG_Not_Enough_Diamond")]
        [InlineData("Premium", "PlayerData_Diamond=1000", "PlayerData_Diamond", "1000", "BG_Not_Enough_Vip")]
        public void Too_little_money_or_a_vip_under_8_shows_its_panel_and_costs_nothing(string tier, string money, string record, string left, string panel)
        {
            // VIP 7 is one under the Premium minimum. Three rows fail on money by one (299 for
            // 300, 199 for 200, 299 for 300), and the last has 1000 diamonds, so only VIP fails.
            using var host = InTheShop(money, "PlayerData_Vip=7");
            host.Run("click Shop_System_Script.Click_" + tier + "_Gacha");
            host.Run("wait 1");
            host.Run("click Shop_System_Script.Click_Once_Gacha");
            host.Run("wait 1");
            // Within 1 unit the matching panel shows and no loading starts. 4 units later the
            // panel is gone, the balance is unchanged and the shop canvas is closed.
            Assert.True(host.Object(panel).activeSelf);
            Assert.False(host.Object("Loading_MainMenu").activeSelf);
            host.Run("wait 4");
            Assert.False(host.Object(panel).activeSelf);
            Assert.Equal(left, host.Record(record));
            Assert.False(host.Object("Shop_Canvas").activeSelf);
        }

        [Fact]
        public void A_verdandi_ring_prize_shows_on_the_claim_panel_and_is_placed_in_the_ring_inventory()
        {
            using var host = InTheShop();
            // Gain_Item is set directly to the shop spelling Verdandi_Ring, skipping the draw. The
            // panel then shows the name VerdandiRing, the Verdandi_Ring_Sprite image, and a Claim
            // button where the Weird_Weed material got Okay.
            host.Run("set Shop_System_Script.Gain_Item Verdandi_Ring");
            host.Run("click Shop_System_Script.Click_OpenButton");
            host.Run("wait 6");
            Assert.Equal("Gain_Item_Name_Text active: text \"VerdandiRing\"", host.Show("Gain_Item_Name_Text"));
            Assert.Equal("Gain_Item_Button_Image active: button, sprite Verdandi_Ring_Sprite", host.Show("Gain_Item_Button_Image"));
            Assert.True(host.Object("Claim_Button").activeSelf);

            // Claim brings up the ring grid in placing mode. Slot 1 is empty on this account, so
            // Place shows there and the ring is stored as VerdandiRing, after which the gain
            // canvas closes and the shop stays open.
            host.Run("click Gain_Items_Script.Click_Claim_Equipment");
            host.Run("wait 2");
            host.Run("click Inventory_Script.Click1_Button");
            host.Run("wait 1");
            Assert.True(host.Object("Place_Button").activeSelf);
            host.Run("click Inventory_Rings_Script.Click_Place_Here");
            host.Run("wait 3");
            Assert.Equal("VerdandiRing", host.Record("Player_Inventory_Ring_Slot_1"));
            Assert.False(host.Object("Gain_Item_Canvas").activeSelf);
            Assert.True(host.Object("BG_Shop").activeSelf);
        }
    }
}
