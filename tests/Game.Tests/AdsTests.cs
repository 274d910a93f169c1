/*
 * Tests of the rewarded ad and the daily ad limit through the game host. Each test logs in with
 * stored records that set the ad count and its date, clicks the online check for ads, and waits.
 * It then asserts on the Ads_Button object and on the records the game writes back. Counted and
 * Checked build that starting state, and Checked returns the host for the test to dispose.
 */
using System;
using System.Linq;
using Host;
using Xunit;

namespace Game.Tests
{
    /// The rewarded ad and the daily ad counter.
    public class AdsTests
    {
        /// The ad counter's date as Online_Script reads today's: the machine's date, day/month/year without leading zeros.
        static string[] Counted(int ads, DateTime day) => new[]
        {
            "Player_Online_Ads=" + ads, "Player_Online_Day=" + day.Day, "Player_Online_Month=" + day.Month,
            "Player_Online_Year=" + day.Year, "PlayerData_Diamond=5",
        };

        /// <summary>
        /// The ad records are appended after Play.Shizukana. The check is clicked before any
        /// assertion, so the test sees the state after the count and date have been compared with
        /// today.
        /// </summary>
        static GameHost Checked(int ads, DateTime day)
        {
            var host = Play.LoggedIn(Play.Shizukana.Concat(Counted(ads, day)).ToArray());
            host.Run("click Online_Script.Click_MainMenu_CheckOnline_Ads");
            host.Run("wait 3");
            return host;
        }

        [Fact]
        public void A_watched_ad_counts_shows_the_reward_and_claim_adds_10_diamonds()
        {
            using var host = Checked(3, DateTime.Now);
            Assert.True(host.Object("Ads_Button").activeSelf);

            host.Run("click UnityAdsExample.ShowRewardedAd");
            host.Run("wait 1");
            Assert.True(host.Object("BG_Reward_Success").activeSelf);
            // The count starts at 3 from Checked(3, …), so one watched ad stores "4".
            Assert.Equal("4", host.Record("Player_Online_Ads"));

            host.Run("click MainMenu_System.Click_Claim");
            host.Run("wait 1");
            Assert.False(host.Object("BG_Reward_Success").activeSelf);
            // Counted sets PlayerData_Diamond to 5, so a claim of 10 diamonds leaves 5 + 10 = 15.
            Assert.Equal("15", host.Record("PlayerData_Diamond"));
        }

        [Fact]
        public void The_tenth_ad_of_the_day_hides_the_ad_button()
        {
            using var host = Checked(9, DateTime.Now);
            Assert.True(host.Object("Ads_Button").activeSelf);
            host.Run("click UnityAdsExample.ShowRewardedAd");
            host.Run("wait 1");
            // Starting at 9, one more ad makes 10, and reaching that count hides the button at
            // once.
            Assert.Equal("10", host.Record("Player_Online_Ads"));
            Assert.False(host.Object("Ads_Button").activeSelf);
        }

        /// Ten ads on the counter's date: today keeps the button hidden; another day, month or year
        /// resets the count and writes today's date.
        [Theory]
        [InlineData(0, 0, 0, false, "10")]
        [InlineData(0, 0, -1, true, "0")]
        [InlineData(0, -1, 0, true, "0")]
        [InlineData(-1, 0, 0, true, "0")]
        public void Ten_ads_today_hide_the_button_and_a_new_day_resets_the_count(int years, int months, int days, bool shown, string ads)
        {
            // With offsets of 0, 0 and 0 the stored date is today, so the count stays "10" and the
            // button stays hidden. With any single −1 offset, the day, month or year differs, so
            // the count resets to "0" and the button shows.
            using var host = Checked(10, DateTime.Now.AddYears(years).AddMonths(months).AddDays(days));
            Assert.Equal(shown, host.Object("Ads_Button").activeSelf);
            Assert.Equal(ads, host.Record("Player_Online_Ads"));
            // In every row the date records equal today's afterwards. The same-day row already
            // held them, and the other rows had them rewritten by the reset.
            Assert.Equal(DateTime.Now.Day.ToString(), host.Record("Player_Online_Day"));
            Assert.Equal(DateTime.Now.Month.ToString(), host.Record("Player_Online_Month"));
            Assert.Equal(DateTime.Now.Year.ToString(), host.Record("Player_Online_Year"));
        }
    }
}
