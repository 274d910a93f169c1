/*
 * Tests of the monster's catch and attack zones, the companion's targeting and a party defeat.
 * Each test first builds a two-member party with InBattle. It reads the team formation through the
 * host and fills HP and MP. It then drives trigger stays and waits, and reads the results from
 * scene objects, the HUD HP text and slider, and the stored records.
 */
using System.Linq;
using Host;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

namespace Game.Tests
{
    /// The chapter monster's zones, the companion's targets and the party's defeat.
    public class BattleZoneTests
    {
        /// <summary>
        /// Adds the companion Chujitsuna as friend 1, at level 1 with 100 of 100 HP and attack 8,
        /// on top of the Shizukana records.
        /// </summary>
        static readonly string[] Party = Play.Shizukana.Concat(new[]
            {
                "PlayerData_Friend1Character=Chujitsuna", "Player_Chujitsuna_Have=Have", "Player_Chujitsuna_LV=1",
                "Player_Chujitsuna_Max_Hp=100", "Player_Chujitsuna_Cur_Hp=100", "Player_Chujitsuna_Attack=8",
            }).ToArray();

        /// The party read as the login's team formation would, with HP and MP filled.
        static GameHost InBattle()
        {
            // The team formation is read and then given 2 s before HP and MP are filled. The extra
            // 0.1 s lets the fill show on the HUD before a test reads it.
            var host = Play.LoggedIn(Party);
            host.Run("click TeamFormation_Script.Read_F1_TeamFormation");
            host.Run("wait 2");
            host.Run("click TeamFormation_Script.void_Increase_Cur_Hp_And_Mp");
            host.Run("wait 0.1");
            return host;
        }

        /// <summary>
        /// This reads the HUD's HP text as an integer, so a non-numeric text makes int.Parse throw.
        /// </summary>
        static int Hp(GameHost host) => int.Parse(host.Object("Main_Hp_Text").GetComponent<Text>().text);

        [Fact]
        public void A_monster_chases_the_player_in_its_catch_zone_and_its_attacks_lower_the_HUD_HP()
        {
            using var host = InBattle();
            var enemy = host.Object("Enemy_1");
            // The monster starts 5 units from the player along x, so a distance under 5 after 1 s
            // shows it moved toward the player.
            enemy.transform.position = host.Object("Player3d").transform.position + new Vector3(5, 0, 0);
            // As the inspectors set them: the monster's attack above the party's defense, hits taken.
            host.Run("set Enemy005_AttackZone.Atk 30");
            host.Run("set TeamFormation_Script.RespawnTime True");
            int full = Hp(host);
            Assert.True(full > 0);

            host.Run("stay Enemy005_CatchZone Player3d");
            host.Run("wait 1");
            Assert.True(enemy.GetComponent<Enemy005Controller>().Run);
            Assert.True(Vector3.Distance(enemy.transform.position, host.Object("Player3d").transform.position) < 5);

            // The loop allows at most 16 half-second stays, about 8 s, and stops at the first HP
            // drop.
            for (int i = 0; i < 16 && Hp(host) == full; i++)
            {
                host.Run("stay Enemy005_AttackZone Player3d");
                host.Run("wait 0.5");
            }
            // Once it has attacked, the monster's catch zone is hidden and it has stopped running.
            Assert.False(host.Object("Enemy005_CatchZone").activeSelf);
            Assert.False(enemy.GetComponent<Enemy005Controller>().Run);
            Assert.True(Hp(host) < full);
            // The HP slider must agree with the HUD text, truncated to an integer.
            Assert.Equal(Hp(host), (int)host.Object("M_Slider_Hp").GetComponent<Slider>().value);
        }

        [Fact]
        public void The_companion_fights_the_monster_in_her_zone_and_turns_to_the_next_when_it_dies()
        {
            using var host = InBattle();
            var companion = host.Object("F1_GO");
            // Enemy_1 is placed 3 units off on x and Enemy_2 6 units off on z, so the second
            // target starts farther away.
            host.Object("Enemy_1").transform.position = companion.transform.position + new Vector3(3, 0, 0);
            var next = host.Object("Enemy_2");
            next.transform.position = companion.transform.position + new Vector3(0, 0, 6);
            var movement = companion.GetComponent<F1_Movement>();
            Assert.True(companion.activeSelf);

            host.Run("stay Friend_CatchZone Enemy_1");
            // A single stay sets the companion's _enemy with no wait in between.
            Assert.Same(host.Object("Enemy_1").transform, movement._enemy);
            for (int i = 0; i < 10 && !host.Object("F1_AttackZone").activeSelf; i++)
            {
                host.Run("stay F1_Area_Attack Enemy_1");
                host.Run("wait 0.5");
            }
            Assert.True(host.Object("F1_AttackZone").activeSelf);
            // While the companion attacks, her catch zone is hidden; after the kill and the 5 s
            // wait it shows again.
            Assert.False(host.Object("Friend_CatchZone").activeSelf);

            host.Object("Enemy_1").GetComponent<Enemy005Controller>().Cur_Hp = 0;
            host.Run("wait 5");
            Assert.False(host.Object("Enemy_1").activeSelf);
            Assert.True(host.Object("Friend_CatchZone").activeSelf);
            // The distance to Enemy_2 is taken before the stay, so a smaller distance 1 s later
            // shows the companion moving toward the new target.
            float far = Vector3.Distance(companion.transform.position, next.transform.position);
            host.Run("stay Friend_CatchZone Enemy_2");
            host.Run("wait 1");
            Assert.Same(next.transform, movement._enemy);
            Assert.True(Vector3.Distance(companion.transform.position, next.transform.position) < far);
        }

        [Fact]
        public void A_party_beaten_outside_a_mission_sees_the_defeat_panel_and_goes_back_to_the_field_healed()
        {
            using var host = InBattle();
            int full = Hp(host);
            host.Run("set Enemy005_AttackZone.Atk 30");
            host.Run("set TeamFormation_Script.RespawnTime True");
            // Main HP is set to 5 so that a few hits at attack 30 bring it to 0 within the loop.
            host.Run("set TeamFormation_Script.M_Cur_Hp_Main 5");
            // The host's server is given an answer of Mella_Forest for Write_PlayerData_Place. The
            // record checked at the end is still Lyrasia_Field.
            host.Server.Answer("Write_PlayerData_Place", "Mella_Forest", Play.User, Play.Password);
            for (int i = 0; i < 16 && Hp(host) > 0; i++)
            {
                host.Run("stay Enemy005_AttackZone Player3d");
                host.Run("wait 0.5");
            }
            Assert.Equal(0, Hp(host));
            // 3.5 s after HP reaches 0, the defeat panel is shown.
            host.Run("wait 3.5");
            Assert.True(host.Object("BG_Defeat").activeSelf);

            host.Run("click TeamFormation_Script.Click_Back_To_World");
            host.Run("wait 2");
            Assert.False(host.Object("BG_Defeat").activeSelf);
            // Going back to the world refills HP to the value it had before the fight.
            Assert.Equal(full, Hp(host));
            host.Run("wait 4");
            Assert.Equal("Lyrasia_Field", host.Record("PlayerData_Place"));
        }
    }
}
