/*
 * Battle tests that drive the player's attack through the host. Each test clicks the attack
 * button, then enters the Main_AttackForce trigger with Enemy_1, and checks the
 * Enemy005Controller's state. Some tests set the enemy's fields directly to reach a death at once.
 * They then check that hiding the enemy after death, and restoring it, leave it able to take hits
 * and pick targets again.
 */
using System.Linq;
using Host;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    /// Battle with the chapter monsters and the companion.
    public class BattleTests
    {
        [Fact]
        public void Hits_kill_a_chapter_monster_whose_EXP_and_silver_reach_the_records()
        {
            // Silver starts at 100, so a larger value afterwards shows the kill's reward was
            // added.
            using var host = Play.LoggedIn(Play.Shizukana.Append("PlayerData_Silver=100").ToArray());
            host.Run("wait 2");
            var enemy = host.Object("Enemy_1").GetComponent<Enemy005Controller>();
            // The loop runs at most 30 rounds of half a second and stops early once the enemy is
            // Dead.
            for (int i = 0; i < 30 && !enemy.Dead; i++)
            {
                host.Run("click Player_3d_Script.Click_Attack_Button");
                host.Run("enter Main_AttackForce Enemy_1");
                host.Run("wait 0.5");
            }
            Assert.True(enemy.Dead);
            // Right after the kill the HP bar is still shown; it goes only with the enemy, once
            // the 5 s wait has passed.
            Assert.True(host.Object("Hp_Enemy_Slider").activeSelf);
            host.Run("wait 5");
            Assert.False(host.Object("Enemy_1").activeSelf);
            Assert.NotEqual("0", host.Record("Player_Shizukana_Cur_Exp"));
            Assert.True(int.Parse(host.Record("PlayerData_Silver")) > 100);
        }

        [Fact]
        public void A_monster_killed_at_one_hit_takes_its_HP_bar_away_with_it()
        {
            using var host = Play.LoggedIn(Play.Shizukana);
            var enemy = host.Object("Enemy_1").GetComponent<Enemy005Controller>();
            // With 1 HP and no defense, the first hit kills.
            enemy.Cur_Hp = 1;
            enemy.Defense = 0;
            host.Run("click Player_3d_Script.Click_Attack_Button");
            host.Run("enter Main_AttackForce Enemy_1");
            // Dead is checked with no wait, so the kill must register during the enter command
            // itself.
            Assert.True(enemy.Dead);
            host.Run("wait 5");
            Assert.False(host.Object("Enemy_1").activeSelf);
            Assert.False(host.Object("Hp_Enemy_Slider").activeSelf);
        }

        [Fact]
        public void A_monster_hit_just_before_it_is_hidden_takes_hits_again_once_restored()
        {
            using var host = Play.LoggedIn(Play.Shizukana);
            var enemy = host.Object("Enemy_1").GetComponent<Enemy005Controller>();
            enemy.Cur_Hp = 0;
            // After the hit at 3.8 s and a further 1 s, the enemy is hidden regardless of the late
            // hit.
            host.Run("wait 3.8"); // the death hides it 4 s on: this hit lands 0.2 s before
            host.Run("click Player_3d_Script.Click_Attack_Button");
            host.Run("enter Main_AttackForce Enemy_1");
            host.Run("wait 1");
            Assert.False(host.Object("Enemy_1").activeSelf);

            host.Run("click Chapter_1_1_Location.Restore_Enemy");
            // The loop runs at most 10 tries and stops as soon as HP drops below its maximum.
            for (int i = 0; i < 10 && enemy.Cur_Hp == enemy.Max_Hp; i++)
            {
                host.Run("click Player_3d_Script.Click_Attack_Button");
                host.Run("enter Main_AttackForce Enemy_1");
                host.Run("wait 0.5");
            }
            Assert.True(enemy.Cur_Hp < enemy.Max_Hp);
        }

        [Fact]
        public void A_monster_killed_while_it_waits_to_change_target_draws_targets_again_once_restored()
        {
            using var host = Play.LoggedIn(Play.Shizukana);
            var enemy = host.Object("Enemy_1").GetComponent<Enemy005Controller>();
            int seed = 0;
            // Seeds are tried from 1 upward until the first Range(3, 12) draw is 8 or more.
            // Range(3, 12) on integers draws from 3 to 11.
            do UnityEngine.Random.Seed(++seed); while (UnityEngine.Random.Range(3, 12) < 8);
            UnityEngine.Random.Seed(seed); // the wait for the next target is 8 s or more: it outlasts the death
            enemy.Run = true;
            host.Run("wait 0.1");
            enemy.Cur_Hp = 0;
            host.Run("wait 5");
            Assert.False(host.Object("Enemy_1").activeSelf);

            host.Run("click Chapter_1_1_Location.Restore_Enemy");
            enemy.Run = true;
            // Resetting the target to 0 means a nonzero value after 12 s can only come from a new
            // draw. 12 s exceeds 11, the largest value Range(3, 12) gives.
            enemy.SasaranTarget = 0;
            host.Run("wait 12");
            Assert.NotEqual(0, enemy.SasaranTarget);
        }
    }
}
