/*
 * Lowers the main character's current HP and MP directly on TeamFormation_Script. It then walks
 * the MidoriYuki talk from entering the trigger through to the restore button and checks that both
 * values are back at their maximums. Leaving the trigger must hide the talk button again.
 */
using UnityEngine.UI;
using Xunit;

namespace Game.Tests
{
    /// Talking to MidoriYuki, who restores the team's HP and MP.
    public class TalkTests
    {
        [Fact]
        public void MidoriYuki_talks_and_restores_the_teams_hp_and_mp()
        {
            using var host = Play.LoggedIn(Play.Shizukana);
            var team = (TeamFormation_Script)host.Script("TeamFormation_Script");
            // The current values are lowered first, so equality with the maximums after the
            // restore shows a change rather than the starting state.
            team.M_Cur_Hp_Main = 10;
            team.M_Cur_Mp_Main = 5;
            host.Run("enter Talk_MidoriYuki Player3d");
            Assert.True(host.Object("Talk_Button").activeSelf);
            host.Run("click Talk_Script.Click_Talk");
            host.Run("wait 1");
            Assert.True(host.Object("Talk_Canvas").activeSelf);
            Assert.Equal("MidoriYuki", host.Object("Talk_CharacterName").GetComponent<Text>().text);
            host.Run("click Talk_Script.Click_Next_Talk");
            host.Run("wait 1");
            Assert.True(host.Object("BG_Button_MidoriYuki_Talk").activeSelf);
            host.Run("click Talk_Script.MidoriYuki_Restore_Hp");
            host.Run("wait 1");
            Assert.Equal(team.M_Max_Hp_Main, team.M_Cur_Hp_Main);
            Assert.Equal(team.M_Max_Mp_Main, team.M_Cur_Mp_Main);
            // The exact reply line is checked, so any change to the restore text breaks this
            // assertion.
            Assert.Equal("Okay master !! Please wait.................................. Done.", host.Object("Talk_Text").GetComponent<Text>().text);
            host.Run("exit Talk_MidoriYuki Player3d");
            Assert.False(host.Object("Talk_Button").activeSelf);
        }
    }
}
