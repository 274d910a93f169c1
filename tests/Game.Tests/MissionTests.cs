/*
 * Plays mission 1-1 of chapter 1 end to end: story screen, chapter, sub-chapter, battle, victory.
 * It then checks that the chapter progress record moves from 1 to 2 and that silver grows past its
 * starting 100.
 */
using System.Linq;
using Host;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    /// The chapter missions.
    public class MissionTests
    {
        [Fact]
        public void Mission_1_1_won_pays_silver_and_opens_mission_1_2()
        {
            using var host = Play.LoggedIn(Play.Shizukana.Concat(new[] { "PlayerData_Chapter_1=1", "PlayerData_Silver=100" }).ToArray());
            host.Run("click Story_Script.Click_Story");
            host.Run("wait 2");
            host.Run("click Story_Script.Click_Chapter_1");
            host.Run("wait 2");
            host.Run("click Chapter_1_Script.Click_1_1");
            host.Run("wait 1");
            host.Run("click SubChapter_Script.Click_Battle");
            host.Run("wait 5");
            Assert.True(host.Object("Enemy_1").activeSelf);
            // The battle opens with the first enemy active and a maximum dark-aura count of 3.
            Assert.Equal("3", host.Object("Max_Dark_Aura_Text").GetComponent<UnityEngine.UI.Text>().text);

            // The battle is won by setting every enemy's hit points to zero directly, not by
            // fighting. The waits that follow let the victory panel and its reward run.
            for (int i = 1; i <= 3; i++) host.Object("Enemy_" + i).GetComponent<Enemy005Controller>().Cur_Hp = 0;
            host.Run("wait 3");
            Assert.True(host.Object("BG_Victory").activeSelf);
            host.Run("wait 10");
            host.Run("click SubChapter_Script.Click_Ok_Victory");
            host.Run("wait 3");
            Assert.Equal("2", host.Record("PlayerData_Chapter_1"));
            Assert.True(int.Parse(host.Record("PlayerData_Silver")) > 100);
        }
    }
}
