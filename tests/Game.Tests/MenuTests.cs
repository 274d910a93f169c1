/*
 * Checks the main menu against the player's records. It covers the silver, gold, diamond and VIP
 * display, closing and reopening the menu, logging out, and silver rewards added to the stored
 * balance. Opened logs in Shizukana with any extra "name=value" records, opens the menu and hands
 * the host to the test to dispose. A failed balance read is simulated by setting the read URL
 * field to a non-URL, and the record must then keep its old value.
 */
using System.Linq;
using Host;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

namespace Game.Tests
{
    /// The main menu, its currency and VIP display, log-out.
    public class MenuTests
    {
        /// <summary>
        /// The click is followed by a wait so the menu's texts are filled in before the caller
        /// asserts.
        /// </summary>
        static GameHost Opened(params string[] records)
        {
            var host = Play.LoggedIn(Play.Shizukana.Concat(records).ToArray());
            host.Run("click MainMenu_System.Click_MainMenu_Button");
            host.Run("wait 1");
            return host;
        }

        [Fact]
        public void The_menu_shows_the_player_money_and_vip_then_closes_and_logs_out()
        {
            // A VIP level of 8 selects the Vip8_Sprite image. While the menu is open, its own
            // button is hidden.
            using var host = Opened("PlayerData_Vip=8", "PlayerData_Silver=1200", "PlayerData_Gold=30", "PlayerData_Diamond=7");
            Assert.True(host.Object("BG_MainMenu").activeSelf);
            Assert.False(host.Object("Button_MainMenu").activeSelf);
            Assert.Equal("1200", host.Object("Silver_Text").GetComponent<Text>().text);
            Assert.Equal("30", host.Object("Gold_Text").GetComponent<Text>().text);
            Assert.Equal("7", host.Object("Diamond_Text").GetComponent<Text>().text);
            Assert.Equal("Vip8_Sprite", host.Object("Vip_Image").GetComponent<Image>().sprite.name);

            host.Run("click MainMenu_System.Close_MainMenu_Button");
            host.Run("wait 1");
            Assert.False(host.Object("BG_MainMenu").activeSelf);
            Assert.True(host.Object("Button_MainMenu").activeSelf);

            host.Run("click MainMenu_System.Click_LogOut");
            // Log-out is checked only through the scene's quit request.
            Assert.True(Scene.QuitRequested);
        }

        [Fact]
        public void Empty_money_records_show_0()
        {
            // With no money records at all, every money text shows 0, including the two shop
            // texts.
            using var host = Opened();
            Assert.Equal("0", host.Object("Silver_Text").GetComponent<Text>().text);
            Assert.Equal("0", host.Object("Gold_Text").GetComponent<Text>().text);
            Assert.Equal("0", host.Object("Diamond_Text").GetComponent<Text>().text);
            Assert.Equal("0", host.Object("Shop_Gold_Text").GetComponent<Text>().text);
            Assert.Equal("0", host.Object("Shop_Diamond_Text").GetComponent<Text>().text);
        }

        [Theory]
        [InlineData("Write_Got_Silver", "PlayerData_Silver=1200", "1450")]
        [InlineData("Write_Got_Silver", "PlayerData_Vip=0", "250")]
        [InlineData("Directly_Got_Siver", "PlayerData_Silver=1200", "1450")]
        [InlineData("Directly_Got_Siver", "PlayerData_Vip=0", "250")]
        public void Got_silver_adds_to_the_record(string method, string record, string silver)
        {
            // The reward of 250 is added to the stored silver, so 1200 becomes 1450. In the Vip=0
            // rows no silver record exists, so the balance starts from 0 and ends at 250.
            using var host = Opened(record);
            host.Run("click MainMenu_System." + method + " 250");
            host.Run("wait 1");
            Assert.Equal(silver, host.Record("PlayerData_Silver"));
        }

        /// The balance read fails (its address is no URL): the reward or cost is not written over the record.
        [Theory]
        [InlineData("Write_Got_Gold 50", "Gold")]
        [InlineData("Directly_Got_Siver 250", "Silver")]
        [InlineData("Click_Claim", "Diamond")]
        public void A_failed_balance_read_leaves_the_record_as_it_was(string click, string money)
        {
            // The money name picks both the record and the URL field. For "Gold" they are
            // PlayerData_Gold=1200 and Read_PlayerData_Gold_URL. Click_Claim is paired with the
            // diamond balance.
            using var host = Opened("PlayerData_" + money + "=1200");
            host.Run("set MainMenu_System.Read_PlayerData_" + money + "_URL unreachable");
            host.Run("click MainMenu_System." + click);
            host.Run("wait 1");
            Assert.Equal("1200", host.Record("PlayerData_" + money));
        }

        [Fact]
        public void Closing_with_the_button_keeps_the_menu_button_hidden_until_back_to_the_menu()
        {
            using var host = Opened();
            // This close hides both the menu and its button. Only reopening through
            // void_Back_To_MainMenu and then closing normally brings the button back.
            host.Run("click MainMenu_System.Close_MainMenu_And_Button");
            host.Run("wait 1");
            Assert.False(host.Object("BG_MainMenu").activeSelf);
            Assert.False(host.Object("Button_MainMenu").activeSelf);

            host.Run("click MainMenu_System.void_Back_To_MainMenu");
            host.Run("wait 1");
            Assert.True(host.Object("BG_MainMenu").activeSelf);
            host.Run("click MainMenu_System.Close_MainMenu_Button");
            host.Run("wait 1");
            Assert.True(host.Object("Button_MainMenu").activeSelf);
        }
    }
}
