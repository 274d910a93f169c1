/*
 * Checks the map, help and event panels through their click handlers. The map turns only while the
 * pointer is held down. Help starts on the silver tab, and each tab pages through its sprites with
 * Next and Prev arrows that show only where a page lies that way. The event panel just opens and
 * closes. Tab reads the current help page from the sprite name on the Help_Tab image.
 */
using Host;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

namespace Game.Tests
{
    /// The map, the help and the event panel.
    public class PanelTests
    {
        /// <summary>
        /// The sprite name is the only page indicator read, so every help assertion depends on
        /// these sprite names.
        /// </summary>
        static string Tab(GameHost host) => host.Object("Help_Tab").GetComponent<Image>().sprite.name;

        [Fact]
        public void The_map_opens_turns_right_while_the_pointer_is_held_and_closes()
        {
            using var host = Play.LoggedIn(Play.Shizukana);
            host.Run("click Map_Script.Click_Map_Button");
            // The map opens at once, with no wait between the click and the check.
            Assert.True(host.Object("Map_1").activeSelf);
            Assert.True(host.Object("Map_Close_Button").activeSelf);

            var map = host.Object("MapRotation").transform;
            host.Run("key Mouse0 down");
            host.Run("click MapRotation.Rotate_Right_Button");
            host.Run("wait 0.3");
            // After 0.3 of waiting with the pointer held, the map's yaw is 60 degrees, compared to
            // one decimal place.
            Assert.Equal(60, map.rotation.eulerAngles.y, 1);
            // Released: the next frame turns once more, then the turn ends.
            host.Run("key Mouse0 up");
            host.Run("wait 1");
            // Releasing adds one last turn of 6.7 degrees, from 60 to 66.7. The rest of the wait
            // adds nothing.
            Assert.Equal(66.7, map.rotation.eulerAngles.y, 1);

            host.Run("click Map_Script.Click_Close_Map");
            Assert.False(host.Object("Map_1").activeSelf);
            Assert.False(host.Object("Map_Close_Button").activeSelf);
        }

        [Fact]
        public void Help_opens_on_silver_pages_through_a_tab_and_closes()
        {
            using var host = Play.LoggedIn(Play.Shizukana);
            host.Run("click Help_Script.Click_Help_Button");
            host.Run("wait 1");
            Assert.True(host.Object("BG_Help").activeSelf);
            // Opening help lands on the silver tab before any tab is chosen.
            Assert.Equal("Sprite_Get_Silver", Tab(host));

            host.Run("click Help_Script.Click_HowToPlay_Help");
            host.Run("wait 1");
            // From page 1 of how-to-play, Next shows page 2 and Prev returns to page 1.
            host.Run("click Help_Script.Click_Next_Help");
            host.Run("wait 1");
            Assert.Equal("Sprite_HowToPlay_2", Tab(host));
            host.Run("click Help_Script.Click_Prev_Help");
            host.Run("wait 1");
            Assert.Equal("Sprite_HowToPlay_1", Tab(host));

            host.Run("click Help_Script.Close_Help_Button");
            Assert.False(host.Object("BG_Help").activeSelf);
        }

        /// Each tab starts on its first page; Next shows only while pages remain, Prev only after page 1.
        [Theory]
        [InlineData("Click_GetSilver", 0, "Sprite_Get_Silver", false, false)]
        [InlineData("Click_GetGold", 0, "Sprite_Get_Gold", false, false)]
        [InlineData("Click_GetDiamond", 0, "Sprite_Get_Diamond", false, false)]
        [InlineData("Click_GetEquipment", 0, "Sprite_Get_Equipment", false, false)]
        [InlineData("Click_Bug_Help", 0, "Sprite_Bug", false, false)]
        [InlineData("Click_Support_Help", 0, "Sprite_Support", false, false)]
        [InlineData("Click_Echance_Help", 0, "Sprite_Echance_1", true, false)]
        [InlineData("Click_Echance_Help", 3, "Sprite_Echance_4", false, true)]
        [InlineData("Click_HowToPlay_Help", 5, "Sprite_HowToPlay_6", false, true)]
        public void Each_help_tab_shows_its_pages_and_arrows(string tab, int nexts, string sprite, bool next, bool prev)
        {
            using var host = Play.LoggedIn(Play.Shizukana);
            host.Run("click Help_Script.Click_Help_Button");
            host.Run("wait 1");
            host.Run("click Help_Script." + tab);
            host.Run("wait 1");
            // Each Next is followed by a wait before the sprite and arrows are read. For example,
            // three Nexts on the enhancement tab reach page 4 of 4: Next hides and Prev shows. The
            // one-page tabs keep both arrows hidden.
            for (int i = 0; i < nexts; i++)
            {
                host.Run("click Help_Script.Click_Next_Help");
                host.Run("wait 1");
            }
            Assert.Equal(sprite, Tab(host));
            Assert.Equal(next, host.Object("Next_Help").activeSelf);
            Assert.Equal(prev, host.Object("Prev_Help").activeSelf);
        }

        [Fact]
        public void The_event_panel_opens_and_closes()
        {
            using var host = Play.LoggedIn(Play.Shizukana);
            // The event panel starts hidden, and both its open and close take effect with no wait.
            Assert.False(host.Object("BG_Event").activeSelf);
            host.Run("click Event_Script.Click_Event");
            Assert.True(host.Object("BG_Event").activeSelf);
            host.Run("click Event_Script.Close_Event");
            Assert.False(host.Object("BG_Event").activeSelf);
        }
    }
}
