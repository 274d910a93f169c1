/*
 * Plays through the new-player tutorial on a logged-in host. The long test creates a character,
 * reads story 1 page by page with Next, fights the training enemy and follows story 2 into the
 * Lyrasia field. Along the way it checks dialogue text, canvases, records and the shown location.
 * The shorter tests set single fields with "set" and fire trigger events with enter, stay and
 * exit. Each checks one behaviour of the story pages or of Enemy003Controller on its own. The
 * assertions depend on the waits, given in seconds, that come before them.
 */
using UnityEngine;
using Host;
using Xunit;

namespace Game.Tests
{
    /// The tutorial after a new player's first character: story 1 and 2, the training enemy, the Lyrasia field.
    public class TutorialTests
    {
        /// <summary>
        /// Each round clicks Next, runs void_plus_animation and waits 0.2 s, so Next(host, 7)
        /// advances seven pages over 1.4 s of game time.
        /// </summary>
        static void Next(GameHost host, int times)
        {
            for (int i = 0; i < times; i++)
            {
                host.Run("click Player_3d_Script.Click_Next_Chat");
                host.Run("click Player_3d_Script.void_plus_animation");
                host.Run("wait 0.2");
            }
        }

        [Fact]
        public void A_new_player_reads_story_1_beats_the_training_enemy_and_story_2_moves_her_to_the_Lyrasia_field()
        {
            // Starts from a bare login rather than Play.LoggedIn with Play.Shizukana's records, so
            // the character is chosen and named here.
            using var host = LoginTests.LoggedIn(Play.User, Play.Password);
            host.Run("click Player_3d_Script.FC_Shizukana");
            host.Run("click Player_3d_Script.FC_Choose");
            host.Run("wait 1");
            host.Run("type CharacterName_Input Hana");
            host.Run("click Player_3d_Script.Confirm_Button_CharacterName");
            host.Run("wait 1");
            Assert.Equal("Ah, there's greatday today, hahahaha", host.Object("CP_Text").GetComponent<UnityEngine.UI.Text>().text);

            // After four pages the Next button hides. It comes back only once both story walkers
            // reach their walk targets, fired here as trigger entries.
            Next(host, 4);
            Assert.False(host.Object("Next_Chat_Button").activeSelf);
            host.Run("enter Chujitsuna_Story1 StoryTargetWalk");
            host.Run("enter Main_Story MainStoryTargetWalk");
            host.Run("wait 0.2");
            Assert.True(host.Object("Next_Chat_Button").activeSelf);
            Next(host, 7);
            host.Run("wait 3.5");
            Assert.True(host.Object("Player_Canvas").activeSelf);
            Assert.False(host.Object("Chat_Canvas").activeSelf);
            // The level text still reads 1 before the first fight.
            Assert.Equal("M_Lv_Text active: text \"1\"", host.Show("M_Lv_Text"));

            // Hp is set to 20, and the test relies on the three attack rounds below ending the
            // fight. The 9 s wait then lets the win lead into the next chat.
            host.Run("set Enemy003Controller.Cur_Hp 20");
            for (int i = 0; i < 3; i++)
            {
                host.Run("click Player_3d_Script.Click_Attack_Button");
                host.Run("enter Main_AttackForce Enemy003");
                host.Run("wait 0.5");
            }
            host.Run("wait 9");
            Assert.True(host.Object("Chat_Canvas").activeSelf);
            Assert.Equal("huhhh... That was close.", host.Object("CP_Text").GetComponent<UnityEngine.UI.Text>().text);

            Next(host, 7);
            host.Run("wait 7");
            Assert.Equal("Why did you bring us here ?", host.Object("CP_Text").GetComponent<UnityEngine.UI.Text>().text);
            // After these pages the training area is switched off and the player is saved in the
            // Lyrasia field at X "1462.967", written with a decimal dot.
            Assert.False(host.Object("Training_Area").activeSelf);
            Assert.Equal("Lyrasia_Field", host.Record("PlayerData_Place"));
            Assert.Equal("1462.967", host.Record("Player_MainData_Pos_X"));
            Assert.Equal("Location_Text active: text \"Lyrasia_Field\"", host.Show("Location_Text"));
            Assert.True(host.Object("Lyrasia_Field").activeSelf);

            Next(host, 25);
            host.Run("wait 6"); // page 35 fades to the shop, page 36, in 2.5 s
            // Sixteen more pages and 3.5 s later the story stands at page 53, and the location is
            // again the Lyrasia field despite the visit to the shop.
            Next(host, 16);
            host.Run("wait 3.5");
            Assert.Equal("Player_3d_Script.Chat_Page = 53", host.Show("Player_3d_Script.Chat_Page"));
            Assert.Equal("Location_Text active: text \"Lyrasia_Field\"", host.Show("Location_Text"));
            Assert.True(host.Object("Lyrasia_Field").activeSelf);
        }

        [Theory]
        [InlineData("Main_AttackForce", "M_Atk_Main", "Enemy003", 15)]
        [InlineData("LightCannon_Script", "F1_Atk", "Enemy_1", 23)]
        [InlineData("Falling_Star_Script", "F1_Atk", "Enemy_1", 26)]
        [InlineData("Styling_Wing_4_Script", "F1_Atk", "Enemy_1", 39)]
        public void A_hit_on_the_training_enemy_never_heals_it(string attack, string atk, string target, int roll)
        {
            using var host = Play.LoggedIn(Play.Shizukana);
            var enemy = host.Object("Enemy003").GetComponent<Enemy003Controller>();
            int hp = enemy.Cur_Hp;
            // Each row pairs an attack script with its attack field and the enemy it hits; the
            // field is set to 100 before the hit.
            host.Run("set " + attack + "." + atk + " 100");
            int seed = 0;
            // Seeds 1, 2, 3 and so on are tried until the first Range(1, 51) draw, an integer from
            // 1 to 50, equals roll. For roll 15 the loop stops at the first seed whose first draw
            // is 15.
            do UnityEngine.Random.Seed(++seed); while (UnityEngine.Random.Range(1, 51) != roll);
            UnityEngine.Random.Seed(seed); // the hit's damage roll comes up `roll`
            host.Run("enter " + attack + " " + target);
            // The check is only that the hit leaves Cur_Hp at or below where it started.
            Assert.True(enemy.Cur_Hp <= hp);
        }

        /// Story 2's pages 1 and 35 move on by themselves once; the player then reads on undisturbed.
        [Theory]
        [InlineData(1, "3")]
        [InlineData(35, "37")]
        public void A_story_2_page_that_moves_on_by_itself_does_so_once(int page, string next)
        {
            // Page 1 ends at "3" after one click: it moves on by itself once during the 3.5 s
            // wait, and the click adds one. Page 35 likewise ends at "37"; a second automatic step
            // would show a higher page.
            using var host = Play.LoggedIn(Play.Shizukana);
            host.Run("set Player_3d_Script.Number_Story 2");
            host.Run("set Player_3d_Script.Chat_Page " + page);
            host.Run("wait 3.5");
            host.Run("click Player_3d_Script.Click_Next_Chat");
            host.Run("wait 3");
            Assert.Equal("Player_3d_Script.Chat_Page = " + next, host.Show("Player_3d_Script.Chat_Page"));
        }

        /// Story 1's last step hands over page 14 once: story 2, begun right after, stays at its first page.
        [Fact]
        public void Story_1_ends_once_so_story_2_begun_at_once_keeps_its_first_page()
        {
            using var host = Play.LoggedIn(Play.Shizukana);
            // Story 1 is put at animation step 13 and given 3.5 s to finish before story 2 starts.
            // A Chat_Page of 1 afterwards shows that page 14 did not land on story 2.
            host.Run("set Chujitsuna_Story1.Story 1");
            host.Run("set Chujitsuna_Story1.Animation_Now 13");
            host.Run("wait 3.5");
            host.Run("click Player_3d_Script.Go_To_Story 2");
            host.Run("wait 1");
            Assert.Equal("Player_3d_Script.Chat_Page = 1", host.Show("Player_3d_Script.Chat_Page"));
        }

        [Fact]
        public void The_training_enemy_aimed_at_the_companion_runs_to_her()
        {
            using var host = Play.LoggedIn(Play.Shizukana);
            var enemy = host.Object("Enemy003").GetComponent<Enemy003Controller>().transform;
            // The enemy stands at 0, the player at x +10 and Friend1 at x −10. A negative x after
            // one second shows it ran toward the companion, not the player.
            enemy.position = Vector3.zero;
            host.Object("Player3d").transform.position = new Vector3(10, 0, 0);
            host.Object("Friend1").transform.position = new Vector3(-10, 0, 0);
            host.Run("set Enemy003Controller.Sasarannya Friend1");
            host.Run("set Enemy003Controller.Run True");
            host.Run("wait 1");
            Assert.True(enemy.position.x < 0);
        }

        [Fact]
        public void The_training_enemy_stops_chasing_in_its_stop_zone_and_chases_again_when_the_player_leaves_its_reach()
        {
            using var host = Play.LoggedIn(Play.Shizukana);
            // Standing in the stop zone switches the catch zone off. Leaving the attack zone
            // switches it back on, which is the chase resuming.
            host.Run("stay Enemy003_StopZone Player3d");
            Assert.False(host.Object("Enemy003_CatchZone").activeSelf);
            host.Run("exit Enemy003_AttackZone Player3d");
            Assert.True(host.Object("Enemy003_CatchZone").activeSelf);
        }
    }
}
