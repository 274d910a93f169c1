/*
 * Opens the story menu on a logged-in host and checks how the Chapter 1 record and the place
 * records decide what opens, using sprite names and active flags. The first test walks one path
 * from the story button down to a mission card and its chat preview. The other tests change a
 * single record and check that the chapter panel stays closed.
 */
using System.Linq;
using Host;
using UnityEngine.UI;
using Xunit;

namespace Game.Tests
{
    /// The story, chapter and sub-chapter menu.
    public class StoryMenuTests
    {
        [Fact]
        public void An_unlocked_chapter_opens_its_pages_and_a_mission_card()
        {
            // PlayerData_Chapter_1=4 is the only record added to the base records. With it,
            // sub-chapters 3 and 4 show as open and 5 as locked. The base records alone leave the
            // chapter locked, as the next test shows.
            using var host = Play.LoggedIn(Play.Shizukana.Append("PlayerData_Chapter_1=4").ToArray());
            host.Run("click Story_Script.Click_Story");
            host.Run("wait 1");
            Assert.Equal("Open_Chapter_1_Sprite", host.Object("StoryButton_1").GetComponent<Image>().sprite.name);

            host.Run("click Story_Script.Click_Chapter_1");
            host.Run("wait 2");
            Assert.True(host.Object("BG_Chapter").activeSelf);
            Assert.Equal("Open_SubChapter", host.Object("SubChapter_3_Button").GetComponent<Image>().sprite.name);
            // Sub-chapter 4 is not shown on the first page; it becomes active only after
            // Click_Next_Page below.
            Assert.False(host.Object("SubChapter_4_Button").activeSelf);
            host.Run("click Chapter_1_Script.Click_Next_Page");
            host.Run("wait 1");
            Assert.Equal("Open_SubChapter", host.Object("SubChapter_4_Button").GetComponent<Image>().sprite.name);
            Assert.Equal("Locked_SubChapter", host.Object("SubChapter_5_Button").GetComponent<Image>().sprite.name);

            // Opening sub-chapter 1_4 fills the card with that mission's own recommended-level
            // text and background sprite.
            host.Run("click Chapter_1_Script.Click_1_4");
            host.Run("wait 1");
            Assert.True(host.Object("SC_BG_SubChapter_Image").activeSelf);
            Assert.Equal("Recommended Lv.4", host.Object("Recommended_Text").GetComponent<Text>().text);
            Assert.Equal("BG_SC_1_4_Sprite", host.Object("SC_BG_SubChapter_Image").GetComponent<Image>().sprite.name);

            host.Run("click SubChapter_Script.Click_Preview");
            host.Run("wait 1");
            Assert.True(host.Object("BG_Chat").activeSelf);
            // The preview only has to put some text into the chat box; its wording is not checked.
            Assert.NotEqual("", host.Object("Chat_Text").GetComponent<Text>().text);
        }

        [Fact]
        public void A_locked_chapter_shows_the_locked_sprite_and_does_not_open()
        {
            using var host = Play.LoggedIn(Play.Shizukana);
            host.Run("click Story_Script.Click_Story");
            host.Run("wait 1");
            Assert.Equal("Locked_Chapter_1_Sprite", host.Object("StoryButton_1").GetComponent<Image>().sprite.name);
            host.Run("click Story_Script.Click_Chapter_1");
            host.Run("wait 2");
            Assert.False(host.Object("BG_Chapter").activeSelf);
        }

        [Fact]
        public void Away_from_the_Lyrasia_field_the_chapter_says_where_to_go()
        {
            // Every base record whose text contains Place is dropped before the two Mella_Forest
            // place records are added, so no Lyrasia_Field place record is left. The chapter
            // record is given so the chapter itself is not left locked.
            var records = Play.Shizukana.Where(r => !r.Contains("Place")).Concat(new[]
                { "PlayerData_Place=Mella_Forest", "Player_MainData_Place=Mella_Forest", "PlayerData_Chapter_1=1" });
            using var host = Play.LoggedIn(records.ToArray());
            host.Run("click Story_Script.Click_Story");
            host.Run("wait 1");
            host.Run("click Story_Script.Click_Chapter_1");
            host.Run("wait 2");
            Assert.False(host.Object("BG_Chapter").activeSelf);
            Assert.True(host.Object("BG_Wrong_Place").activeSelf);
            // Instead of the chapter panel, the wrong-place panel opens, and its text names the
            // field the story needs.
            Assert.Equal("You must go to Lyrasia_Field to start this story.", host.Object("Wrong_Place_Text").GetComponent<Text>().text);
        }
    }
}
