/*
 * Starts a logged-in host and runs three chapter missions in turn. After each battle starts, it
 * checks which clip the music source holds. It then clicks two buttons and checks that the effects
 * source recorded both clips in click order.
 */
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    /// The battle music of the chapter missions and the sound effects (the areas' music: WorldTests).
    public class SoundTests
    {
        [Fact]
        public void Each_mission_plays_its_battle_music_and_the_shop_and_buttons_play_their_effects()
        {
            using var host = Play.LoggedIn(Play.Shizukana);
            var music = ((Music_Script)host.Script("Music_Script")).source;
            // Each pair is a sub-chapter id, set on SubChapter_Script, and the clip name expected
            // 1.5 s after that battle starts.
            foreach (var (mission, clip) in new[] { ("1_1", "Battle_04_Sound"), ("1_2", "Battle_05_loop_Sound"), ("1_5", "Battle_Boss1_Sound") })
            {
                host.Run("set SubChapter_Script.SubChapter " + mission);
                host.Run("click SubChapter_Script.Click_Battle");
                host.Run("wait 1.5");
                Assert.Equal(clip, music.clip.name);
            }

            var effects = ((SFX_Click_Button)host.Script("SFX_Click_Button")).source;
            host.Run("click SFX_Click_Button.Click_Sound");
            host.Run("click Shop_System_Script.Click_OpenButton");
            // The expected array is ordered, so Click_Sound must record clicksound before the
            // shop's Click_OpenButton records Sparkle_C.
            Assert.Equal(new[] { "clicksound", "Sparkle_C" }, effects.played);
        }
    }
}
