/*
 * Boots the game and checks the scene order by elapsed time: scene 0 with the version check passed
 * at 3 seconds, scene 1 two seconds later, and scene 2 ten seconds after that.
 */
using Host;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Game.Tests
{
    public class BootTests
    {
        [Fact]
        public void Boot_runs_the_version_check_then_the_success_scene_then_the_game_scene()
        {
            using var host = new GameHost();
            host.Run("wait 3");
            Assert.Equal(0, host.SceneIndex);
            Assert.True(host.Object("Text_Check_Success").activeSelf);
            host.Run("wait 2");
            Assert.Equal(1, host.SceneIndex);
            host.Run("wait 10");
            Assert.Equal(2, host.SceneIndex);
        }
    }
}
