/*
 * Drives a logged-in game into a chapter 1 mission and plays it out by setting each enemy's Cur_Hp
 * to 0, with pauses in between. It then checks the victory panel, the stored gold, silver,
 * experience and item rewards, and which mission the stored progress opens next. Each test builds
 * its own host through InMission and disposes it at the end. One further test walks the surrender
 * panel through its no and yes answers.
 */
using System.Linq;
using Host;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

namespace Game.Tests
{
    /// Chapter missions 1_2 to 1_5 and surrender.
    public class ChapterMissionTests
    {
        /// <summary>
        /// Logs in with the given mission as chapter 1 progress, plus 100 silver, 10 gold and VIP
        /// 2. It then opens story, chapter 1, the mission and its battle, waiting after each click
        /// so the next screen is up. The host is returned inside the battle, and the caller owns
        /// and disposes it.
        /// </summary>
        static GameHost InMission(int mission)
        {
            var host = Play.LoggedIn(Play.Shizukana.Concat(new[] { "PlayerData_Chapter_1=" + mission, "PlayerData_Silver=100", "PlayerData_Gold=10", "PlayerData_Vip=2" }).ToArray());
            host.Run("click Story_Script.Click_Story");
            host.Run("wait 2");
            host.Run("click Story_Script.Click_Chapter_1");
            host.Run("wait 2");
            host.Run("click Chapter_1_Script.Click_1_" + mission);
            host.Run("wait 1");
            host.Run("click SubChapter_Script.Click_Battle");
            host.Run("wait 5");
            return host;
        }

        static string Text(GameHost host, string name) => host.Object(name).GetComponent<Text>().text;

        [Theory]
        [InlineData(2, 9, "PlayerData_Chapter_1", "3")]
        [InlineData(3, 8, "PlayerData_Chapter_1", "4")]
        [InlineData(4, 10, "PlayerData_Chapter_1", "5")]
        [InlineData(5, 10, "PlayerData_Chapter_2", "1")]
        public void A_mission_won_pays_its_rewards_and_opens_the_next(int mission, int monsters, string progress, string opened)
        {
            using var host = InMission(mission);
            // The aura maximum equals the monster count, which is how many Enemy_ objects,
            // numbered from 1, the loop below defeats.
            Assert.Equal(monsters.ToString(), Text(host, "Max_Dark_Aura_Text"));
            Assert.True(host.Object("GiveUp_Button").activeSelf);

            // One monster falls after another, as in a fight: each kill is counted before the next.
            for (int i = 1; i <= monsters; i++)
            {
                host.Object("Enemy_" + i).GetComponent<Enemy005Controller>().Cur_Hp = 0;
                host.Run("wait 0.7");
            }
            // The extra wait lets the victory panel appear after the last kill; by then the
            // current aura has reached the maximum.
            host.Run("wait 1.5");
            Assert.True(host.Object("BG_Victory").activeSelf);
            Assert.Equal(monsters.ToString(), Text(host, "Cur_Dark_Aura_Text"));
            host.Run("wait 2");
            // Gold is checked exactly against the starting 10: with a shown reward of 25, say, the
            // record must read 35.
            Assert.Equal((10 + int.Parse(Text(host, "Got_Gold_Text"))).ToString(), host.Record("PlayerData_Gold"));
            // Silver is only required to be strictly above 100 plus the shown reward, so any
            // amount beyond the shown one passes.
            Assert.True(int.Parse(host.Record("PlayerData_Silver")) > 100 + int.Parse(Text(host, "Got_Silver_Text")));
            Assert.NotEqual("0", host.Record("Player_Shizukana_Cur_Exp"));
            // The menu shows the stored VIP, silver and gold: the two rewards' reads each take their own reply.
            Assert.Equal(2, host.Object("MainMenu_System").GetComponent<MainMenu_System>().int_Vip_Player);
            Assert.Equal((host.Record("PlayerData_Silver"), host.Record("PlayerData_Gold")), (Text(host, "Silver_Text"), Text(host, "Gold_Text")));
            // The item drop is random: only when the first reward image shows Sprite_Item_1 are
            // the MagicIron name and its stored count of 1 or 2 checked.
            if (host.Object("Got_Item_1_Image").GetComponent<Image>().sprite.name == "Sprite_Item_1")
            {
                Assert.Equal("MagicIron", Text(host, "Gain_Item_Name_Text"));
                Assert.Contains(host.Record("Player_Inventory_Materials_MagicIron"), new[] { "1", "2" });
            }

            // After the long wait the Ok button closes the panel and the data rows' mapping holds;
            // for example, winning mission 5 sets chapter 2 progress to 1 rather than chapter 1 to
            // 6.
            host.Run("wait 8");
            host.Run("click SubChapter_Script.Click_Ok_Victory");
            host.Run("wait 3");
            Assert.Equal(opened, host.Record(progress));
            Assert.False(host.Object("BG_Victory").activeSelf);
            Assert.False(host.Object("GiveUp_Button").activeSelf);
        }

        [Fact]
        public void The_last_two_monsters_falling_together_win_the_mission_once()
        {
            using var host = InMission(2);
            for (int i = 1; i <= 9; i++)
            {
                host.Object("Enemy_" + i).GetComponent<Enemy005Controller>().Cur_Hp = 0;
                // Mission 2 has nine monsters, and only 0.2 seconds pass after the eighth, so the
                // eighth and ninth fall almost together; gold must still rise by the shown reward
                // once, not twice.
                host.Run(i == 8 ? "wait 0.2" : "wait 0.7");
            }
            host.Run("wait 3.5");
            Assert.Equal((10 + int.Parse(Text(host, "Got_Gold_Text"))).ToString(), host.Record("PlayerData_Gold"));
        }

        [Fact]
        public void A_missed_first_drop_moves_on_to_the_second_which_is_granted_once()
        {
            using var host = InMission(3); // seed 1: slot 1 (MagicIron) misses, slot 2 (Weird_Weed) is won
            for (int i = 1; i <= 8; i++)
            {
                host.Object("Enemy_" + i).GetComponent<Enemy005Controller>().Cur_Hp = 0;
                host.Run("wait 0.7");
            }
            host.Run("wait 5");
            // The first reward image stays None_Item when its drop missed, while the name text
            // shows the second drop and one Weird_Weed is stored.
            Assert.Equal("None_Item", host.Object("Got_Item_1_Image").GetComponent<Image>().sprite.name);
            Assert.Equal("Weird_Weed", Text(host, "Gain_Item_Name_Text"));
            Assert.Equal("1", host.Record("Player_Inventory_Materials_Weird_Weed"));
        }

        [Fact]
        public void Surrender_asks_first_then_leaves_the_mission_without_progress()
        {
            using var host = InMission(2);
            // Asking to surrender opens BG_Surrunder; answering no closes it and leaves the battle
            // and its give-up button in place.
            host.Run("click SubChapter_Script.Click_Surrunder_Button");
            Assert.True(host.Object("BG_Surrunder").activeSelf);
            host.Run("click SubChapter_Script.Click_Surrunder_No");
            Assert.False(host.Object("BG_Surrunder").activeSelf);
            Assert.True(host.Object("GiveUp_Button").activeSelf);

            host.Run("click SubChapter_Script.Click_Surrunder_Button");
            // Answering yes leaves the battle: the give-up button and aura text hide, the player
            // canvas shows, and the stored progress stays at the mission's 2.
            host.Run("click SubChapter_Script.Click_Surrunder_Yes");
            host.Run("wait 1");
            Assert.False(host.Object("BG_Surrunder").activeSelf);
            Assert.False(host.Object("GiveUp_Button").activeSelf);
            Assert.False(host.Object("Max_Dark_Aura_Text").activeSelf);
            Assert.True(host.Object("Player_Canvas").activeSelf);
            Assert.Equal("2", host.Record("PlayerData_Chapter_1"));
        }
    }
}
