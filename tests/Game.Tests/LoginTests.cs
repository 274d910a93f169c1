/*
 * Drives the login screen through a GameHost with text commands (type, click, wait), then checks
 * which canvases are active and what the server holds. One test follows a fresh account from login
 * through choosing Shizukana and naming her. One checks that a returning player lands on the
 * player canvas. One checks that an empty or wrong password leaves the login canvas up.
 */
using Host;
using Xunit;

namespace Game.Tests
{
    /// Login, new player, first character.
    public class LoginTests
    {
        /// <summary>
        /// Returns an open host after one login attempt, and the caller must dispose it. The seed
        /// is fixed at 1 so random rolls repeat between runs, and the first wait lets the scene
        /// start before the form is filled.
        /// </summary>
        internal static GameHost LoggedIn(string user, string password)
        {
            var host = new GameHost();
            UnityEngine.Random.Seed(1);
            host.Run("wait 10");
            host.Run("type txtUser " + user);
            host.Run("type txtPassword " + password);
            host.Run("click Player_3d_Script.ClickLogin");
            host.Run("wait 1");
            return host;
        }

        /// <summary>
        /// Reads one stored record back from the server under the same user and password, so the
        /// tests check what was saved and not only what is drawn.
        /// </summary>
        static string Record(GameHost host, string user, string password, string record) =>
            host.Server.Answer("Read_" + record, null, user, password);

        [Fact]
        public void A_new_account_picks_Shizukana_and_names_her()
        {
            using var host = LoggedIn("alice", "secret");
            Assert.False(host.Object("Login_Canvas").activeSelf);
            Assert.True(host.Object("New_Player_Canvas").activeSelf);

            // Choosing Shizukana saves her starting records (owned flag, level 1, first technique,
            // Training_Area place) before the name prompt appears.
            host.Run("click Player_3d_Script.FC_Shizukana");
            host.Run("click Player_3d_Script.FC_Choose");
            host.Run("wait 1");
            Assert.Equal("Shizukana", Record(host, "alice", "secret", "PlayerData_MainCharacter"));
            Assert.Equal("Have", Record(host, "alice", "secret", "Player_Shizukana_Have"));
            Assert.Equal("1", Record(host, "alice", "secret", "Player_Shizukana_LV"));
            Assert.Equal("Rock_Void", Record(host, "alice", "secret", "Player_Shizukana_Technique1"));
            Assert.Equal("Training_Area", Record(host, "alice", "secret", "PlayerData_Place"));
            Assert.True(host.Object("BG_CharacterName").activeSelf);

            // The typed name is saved as her character name, and confirming moves the player on to
            // the training canvas.
            host.Run("type CharacterName_Input Hana");
            host.Run("click Player_3d_Script.Confirm_Button_CharacterName");
            host.Run("wait 1");
            Assert.Equal("Hana", Record(host, "alice", "secret", "Player_Shizukana_Character_Name"));
            Assert.True(host.Object("Training_Canvas").activeSelf);
            Assert.False(host.Object("New_Player_Canvas").activeSelf);
        }

        [Fact]
        public void A_returning_player_goes_to_the_player_canvas_at_her_saved_place()
        {
            using var host = Play.LoggedIn(Play.Shizukana);
            Assert.True(host.Object("Player_Canvas").activeSelf);
            Assert.False(host.Object("New_Player_Canvas").activeSelf);
            Assert.False(host.Object("Login_Canvas").activeSelf);
            // After the wait, the level text shows the saved level 1.
            host.Run("wait 5");
            Assert.Equal("1", host.Object("M_Lv_Text").GetComponent<UnityEngine.UI.Text>().text);
        }

        [Theory]
        [InlineData("")]
        [InlineData("wrong")]
        public void An_empty_or_wrong_password_is_refused(string password)
        {
            using var host = new GameHost();
            // The server first gets a Login for carol with "right". The client then tries "" or
            // "wrong", and no canvas past the login one may open.
            host.Server.Answer("Login", null, "carol", "right");
            host.Run("wait 10");
            host.Run("type txtUser carol");
            host.Run("type txtPassword " + password);
            host.Run("click Player_3d_Script.ClickLogin");
            host.Run("wait 1");
            Assert.True(host.Object("Login_Canvas").activeSelf);
            Assert.False(host.Object("New_Player_Canvas").activeSelf);
            Assert.False(host.Object("Player_Canvas").activeSelf);
        }
    }
}
