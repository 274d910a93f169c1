using UnityEngine;
using Xunit;

namespace Game.Tests
{
    /// J4: moving the player and the camera.
    public class MovingTests
    {
        [Fact]
        public void A_tap_walks_the_player_the_rotate_button_orbits_the_camera_and_keys_move()
        {
            using var host = Play.LoggedIn(Play.Shizukana);
            var player = host.Object("Player3d").transform;
            var character = host.Object("Character").transform;
            var target = character.position + new Vector3(10, 0, 0);
            host.Run($"tap ClickZone {target.x} {target.y} {target.z}");
            Assert.True(Vector3.Distance(character.position, target) < 9.9f);
            Assert.Equal(target, host.Object("TargetWalk").transform.position);

            var camera = host.Object("Camera").transform;
            var pivot = host.Object("Player").transform.position;
            var before = camera.position = pivot + new Vector3(0, 5, -10);
            host.Run("click ButtonPressed.OnPointerDown");
            host.Run("wait 1");
            host.Run("click ButtonPressed.OnPointerUp");
            Assert.Equal(Vector3.Distance(before, pivot), Vector3.Distance(camera.position, pivot), 1);
            Assert.NotEqual(before, camera.position);

            var pc = host.Object("PcMovement").transform;
            host.Run("key W down");
            host.Run("wait 1");
            host.Run("key W up");
            Assert.True(pc.position.z > 0);
            var follower = host.Object("PengikutPlayer3d").transform;
            Assert.True(Vector3.Distance(follower.position, player.position) < Vector3.Distance(Vector3.zero, player.position));
        }
    }
}
