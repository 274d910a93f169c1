/*
 * Checks movement between areas, one logged-in host per test. Doors are fired as trigger events
 * and the NextPlace button is clicked. After the loading wait, the saved place, the Location text
 * and the saved X are compared with the live scene. Saved places are also given to the host's
 * server before a fresh login, to check that each restores its area, position and music. X is read
 * from records as text and parsed with the invariant culture. One test runs under a comma-decimal
 * culture to hold that format.
 */
using System.Globalization;
using Xunit;

namespace Game.Tests
{
    /// Walking between areas, loading the location and the area's music.
    public class WorldTests
    {
        [Fact]
        public void Each_door_shows_its_destination_and_takes_the_player_there()
        {
            // Columns: the door trigger, the prompt NextPlace_Text must show, and the value
            // PlayerData_Place must hold afterwards. Prompt and place can differ:
            // LyrasiaField_Shop prompts "Shop" but saves "Shop_1", and the Mushroom village shop
            // saves "Shop_MushroomForest".
            string[,] doors =
            {
                { "LyrasiaChruch_LyrasiaField", "LyrasiaField", "Lyrasia_Field" },
                { "LyrasiaField_LyrasiaChruch", "LyrasiaChruch", "LyrasiaChruch" },
                { "LyrasiaField_MellaForest", "MellaForest", "MellaForest" },
                { "LyrasiaField_Shop", "Shop", "Shop_1" },
                { "Shop_1_LyrasiaField", "Lyrasia_Field", "Lyrasia_Field" },
                { "MellaForest_To_LyrasiaField_Script", "LyrasiaField", "Lyrasia_Field" },
                { "MellaForest_To_MellaForest_2_1", "MellaForest_2_1", "MellaForest_2_1" },
                { "MellaForest_2_1_To_MellaForest", "MellaForest", "MellaForest" },
                { "MellaForest_2_1_MellaForest_2_2", "MellaForest_2_2", "MellaForest_2_2" },
                { "MellaForest_2_2_To_MellaForest_2_1", "MellaForest_2_1", "MellaForest_2_1" },
                { "MellaForest_2_2_To_Mushroom_Forest_1", "Mushroom_Forest_1", "Mushroom_Forest_1" },
                { "Mushroom_Forest_1_To_MellaForest_2_2", "MellaForest_2_2", "MellaForest_2_2" },
                { "Mushroom_Forest_1_To_Mushroom_Forest_2", "Mushroom_Forest_2", "Mushroom_Forest_2" },
                { "Mushroom_Forest_2_To_Mushroom_Forest_1", "Mushroom_Forest_1", "Mushroom_Forest_1" },
                { "Mushroom_Forest_2_To_Mushroom_Village", "Mushroom_Village", "Mushroom_Village" },
                { "Mushroom_Village_Mushroom_Forest_2", "Mushroom_Forest_2", "Mushroom_Forest_2" },
                { "Mushroom_Village_To_Shop_MushroomVillage", "Shop_MushroomVillage", "Shop_MushroomForest" },
                { "MushroomVillage_Shop_To_MushroomVillage", "Mushroom_Village", "Mushroom_Village" },
            };
            using var host = Play.LoggedIn(Play.Shizukana);
            // All rows run one after another in one session, so each door starts from the state
            // the previous row left.
            for (int i = 0; i < doors.GetLength(0); i++)
            {
                // Enter and then stay raise the prompt; the click happens while still inside, and
                // the exit comes before the 6 s load.
                host.Run("enter " + doors[i, 0] + " Player3d");
                host.Run("stay " + doors[i, 0] + " Player3d");
                Assert.True(host.Object("NextPlace_Button").activeSelf);
                Assert.Equal("NextPlace_Text active: text \"" + doors[i, 1] + "\"", host.Show("NextPlace_Text"));
                host.Run("click Click_NextPlace.Click_Button_NP");
                host.Run("exit " + doors[i, 0] + " Player3d");
                host.Run("wait 6");
                Assert.Equal(doors[i, 2], host.Record("PlayerData_Place"));
                Assert.Equal("Location.Location_Text = " + doors[i, 2], host.Show("Location.Location_Text"));
                var x = host.Object("Player3d").transform.position.x;
                // The saved X is parsed with the invariant culture and compared to two decimal
                // places, so a saved 1462.967 matches a live 1462.9671, both rounding to 1462.97.
                Assert.Equal(x, float.Parse(host.Record("Player_MainData_Pos_X"), CultureInfo.InvariantCulture), 2);
            }
        }

        /// On a device whose culture writes a decimal comma, the position is still saved with a dot and read back.
        [Fact]
        public void A_position_is_saved_with_a_decimal_dot_under_a_comma_culture_and_comes_back()
        {
            // The caller's culture is kept and restored in finally. That way de-DE, which writes
            // 1.5 as "1,5", cannot leak into later tests even when an assertion throws.
            var culture = CultureInfo.CurrentCulture;
            CultureInfo.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                using var host = Play.LoggedIn(Play.Shizukana);
                host.Run("stay LyrasiaField_Shop Player3d");
                host.Run("click Click_NextPlace.Click_Button_NP");
                host.Run("exit LyrasiaField_Shop Player3d");
                host.Run("wait 6");
                var x = host.Object("Player3d").transform.position.x;
                // The record must equal the invariant text of the live X, dot included. After the
                // position is zeroed and the player logs in again, the same float must come back.
                Assert.Equal(x.ToString(CultureInfo.InvariantCulture), host.Record("Player_MainData_Pos_X"));
                host.Object("Player3d").transform.position = UnityEngine.Vector3.zero;
                host.Run("click Player_3d_Script.ClickLogin");
                host.Run("wait 7");
                Assert.Equal(x, host.Object("Player3d").transform.position.x);
            }
            finally
            {
                CultureInfo.CurrentCulture = culture;
            }
        }

        [Theory]
        [InlineData("LyrasiaField_ForbiddenForest", "ForbiddenForest")]
        [InlineData("LyrasiaField_NatureVillage", "NatureVillage")]
        [InlineData("LyrasiaField_RockLand", "RockLand")]
        public void A_dead_end_door_shows_its_prompt_and_goes_nowhere(string door, string prompt)
        {
            // Each dead-end door shows its prompt, but after the click and the 6 s wait the saved
            // place is still Lyrasia_Field.
            using var host = Play.LoggedIn(Play.Shizukana);
            host.Run("stay " + door + " Player3d");
            Assert.Equal("NextPlace_Text active: text \"" + prompt + "\"", host.Show("NextPlace_Text"));
            host.Run("click Click_NextPlace.Click_Button_NP");
            host.Run("wait 6");
            Assert.Equal("Lyrasia_Field", host.Record("PlayerData_Place"));
        }

        [Fact]
        public void Each_saved_place_comes_back_with_its_area_position_and_music()
        {
            // Columns: the saved place, the object that must be active after login, and the music
            // clip name. Some places load another area: Lyrasia_Field_New opens Lyrasia_Chruch
            // with the field's music, and Training_Area opens the Lyrasia field.
            string[,] places =
            {
                { "Lyrasia_Field", "Lyrasia_Field", "LyrasiaField_Sound" },
                { "LyrasiaChruch", "Lyrasia_Chruch", "Lyrasia_Chruch_Sound" },
                { "Lyrasia_Field_New", "Lyrasia_Chruch", "LyrasiaField_Sound" },
                { "Shop_1", "Shop_Inside", "LyrasiaField_Sound" },
                { "MellaForest", "Mella_Forest_1", "MellaForest_Sound" },
                { "MellaForest_2_1", "MellaForest_2_1", "MellaForest_Sound" },
                { "MellaForest_2_2", "MellaForest_2_2", "MellaForest_Sound" },
                { "Mushroom_Forest_1", "Mushroom_Forest_1", "Mushroom_Forest_Sound" },
                { "Mushroom_Forest_2", "Mushroom_Forest_2", "Mushroom_Forest_Sound" },
                { "Mushroom_Village", "Mushroom_Village", "Mushroom_Village_Sound" },
                { "Shop_MushroomForest", "Shop_MushroomForest", "Mushroom_Village_Sound" },
                { "Training_Area", "Lyrasia_Field", "LyrasiaField_Sound" },
            };
            using var host = Play.LoggedIn(Play.Shizukana);
            var music = (Music_Script)host.Script("Music_Script");
            for (int i = 0; i < places.GetLength(0); i++)
            {
                // Before each login, Server.Answer gets the row's place and an X of 100 + i for
                // the test user, so row 0 expects x 100 and row 4 expects x 104.
                host.Server.Answer("Write_PlayerData_Place", places[i, 0], Play.User, Play.Password);
                host.Server.Answer("Write_Player_MainData_Pos_X", (100 + i).ToString(), Play.User, Play.Password);
                host.Run("click Player_3d_Script.ClickLogin");
                host.Run("wait 7");
                Assert.True(host.Object(places[i, 1]).activeSelf);
                Assert.Equal(places[i, 2], music.source.clip.name);
                // Training_Area is the one row whose X is not checked; its area comes back as the
                // Lyrasia field.
                if (places[i, 0] != "Training_Area") Assert.Equal(100 + i, host.Object("Player3d").transform.position.x);
            }
        }
    }
}
