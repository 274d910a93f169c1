/*
 * Drives the teleport menu through a logged-in game host. Opened starts a session from
 * Play.Shizukana's records plus the given ones, then opens the main menu and the teleport panel.
 * Each test then picks a destination button and answers the confirmation. It checks silver, the
 * saved place, the player's position and which panels stay active. Records go in as name=value
 * strings and come back from host.Record as text, so amounts are compared as strings.
 */
using System.Linq;
using Host;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

namespace Game.Tests
{
    /// Teleport, paid in silver through the main menu.
    public class TeleportTests
    {
        static GameHost Opened(params string[] records)
        {
            // Concat puts the test's records after Play.Shizukana's, so every test starts from the
            // same base and adds only what it needs.
            var host = Play.LoggedIn(Play.Shizukana.Concat(records).ToArray());
            host.Run("click MainMenu_System.Click_MainMenu_Button");
            // The waits let the main menu and then the teleport panel come up; every test's first
            // click expects the panel open.
            host.Run("wait 1");
            host.Run("click Teleport_Script.Click_Teleport");
            host.Run("wait 2");
            return host;
        }

        /// <summary>
        /// A full paid trip: 2500 silver minus the village's 2000 leaves "500", and the saved place
        /// becomes Mushroom_Village.
        /// </summary>
        [Fact]
        public void An_open_village_costs_2000_silver_and_moves_the_player_there()
        {
            using var host = Opened("PlayerData_Silver=2500", "Player_Teleport_Mushroom_Village=Open");
            Assert.True(host.Object("BG_Teleport").activeSelf);
            Assert.Equal("Mushroom_Village_Sprite_Open", host.Object("Teleport_Button_2").GetComponent<Image>().sprite.name);

            host.Run("click Teleport_Script.Click_Teleport_Button_2");
            host.Run("wait 1");
            Assert.True(host.Object("BG_Are_You_Sure_Teleport").activeSelf);
            Assert.Equal("Are you sure want to spend 2000 Silver To go to Mushroom_Village ?", host.Object("Are_You_Sure_Text").GetComponent<Text>().text);

            host.Run("click Teleport_Script.Click_Yes_Teleport");
            // Eight seconds after Yes both teleport panels are closed; the further six seconds
            // below let the loading screen hide again.
            host.Run("wait 8");
            Assert.Equal("500", host.Record("PlayerData_Silver"));
            Assert.Equal("Mushroom_Village", host.Record("PlayerData_Place"));
            // Assert.Equal compares the Vector3 components exactly, so the arrival point must
            // match these values to the last digit.
            Assert.Equal(new Vector3(1596.43f, 21.334f, -200.11f), host.Object("Player3d").transform.position);
            Assert.False(host.Object("BG_Teleport").activeSelf);
            Assert.False(host.Object("BG_Are_You_Sure_Teleport").activeSelf);
            host.Run("wait 6");
            Assert.False(host.Object("NextPlace_Loading").activeSelf);
        }

        /// The field's button shows open and asks whatever its record says; the village only when "Open".
        [Theory]
        [InlineData(1, "Player_Teleport_Lyrasia_Field=Open", "Lyrasia_Field_Sprite_Open", true)]
        [InlineData(1, "Player_Teleport_Lyrasia_Field=Locked", "Lyrasia_Field_Sprite_Open", true)]
        [InlineData(2, "Player_Teleport_Mushroom_Village=Locked", "Mushroom_Village_Sprite_Locked", false)]
        [InlineData(2, "PlayerData_Silver=2500", "Mushroom_Village_Sprite_Locked", false)]
        public void A_place_is_open_or_locked_as_its_record_says(int button, string record, string sprite, bool asked)
        {
            // Rows 1 and 2 show that the field button is open and asks even with a Locked record.
            // Row 4 gives the village no record at all, so without "Open" it stays locked and no
            // confirmation appears.
            using var host = Opened(record);
            Assert.Equal(sprite, host.Object("Teleport_Button_" + button).GetComponent<Image>().sprite.name);
            host.Run("click Teleport_Script.Click_Teleport_Button_" + button);
            host.Run("wait 1");
            Assert.Equal(asked, host.Object("BG_Are_You_Sure_Teleport").activeSelf);
        }

        /// Exactly the price pays and travels; one silver short shows the failure panel and keeps the silver.
        [Theory]
        [InlineData(1, "1500", "0", false)]
        [InlineData(2, "1999", "1999", true)]
        public void Silver_pays_for_the_trip_or_the_failure_panel_shows(int button, string silver, string left, bool failed)
        {
            // Row 1 pays exactly the field's price, 1500 − 1500 = "0", and travels. Row 2 holds
            // 1999 for the 2000 village trip, so it fails and "1999" stays.
            using var host = Opened("PlayerData_Silver=" + silver, "Player_Teleport_Mushroom_Village=Open");
            // Zeroing the position lets the last check tell a trip from no trip: a player still at
            // zero did not move.
            host.Object("Player3d").transform.position = Vector3.zero;
            host.Run("click Teleport_Script.Click_Teleport_Button_" + button);
            host.Run("wait 1");
            host.Run("click Teleport_Script.Click_Yes_Teleport");
            host.Run("wait 1");
            // The failure panel is checked one second after Yes, while it is still up; seven
            // seconds later it must be gone.
            Assert.Equal(failed, host.Object("BG_Teleport_Transaksi_Gagal").activeSelf);
            host.Run("wait 7");
            Assert.Equal(left, host.Record("PlayerData_Silver"));
            Assert.Equal(failed, host.Object("Player3d").transform.position == Vector3.zero);
            Assert.False(host.Object("BG_Teleport_Transaksi_Gagal").activeSelf);
        }

        [Fact]
        public void No_clears_the_choice_so_a_later_yes_charges_nothing()
        {
            // With no village record, button 1 (the field) is the choice being cancelled; had it
            // survived No, the Yes below would charge for it.
            using var host = Opened("PlayerData_Silver=2500");
            host.Run("click Teleport_Script.Click_Teleport_Button_1");
            host.Run("wait 1");
            host.Run("click Teleport_Script.Click_No_Teleport");
            Assert.False(host.Object("BG_Are_You_Sure_Teleport").activeSelf);
            host.Run("click Teleport_Script.Click_Yes_Teleport");
            host.Run("wait 8");
            Assert.Equal("2500", host.Record("PlayerData_Silver"));
        }
    }
}
