/*
 * Checks player and camera movement in the logged-in scene. It covers a held tap that walks the
 * player to a point, a rotate button that orbits the camera at a fixed distance, the W key moving
 * the player and its follower, a down-rotate button that tilts the camera, and a marked walk that
 * a click off the move zone does not redirect. Positions are set or read straight from the scene's
 * transforms.
 */
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    /// Moving the player and the camera.
    public class MovingTests
    {
        [Fact]
        public void A_held_tap_walks_the_player_the_rotate_button_orbits_the_camera_and_keys_move()
        {
            using var host = Play.LoggedIn(Play.Shizukana);
            var player = host.Object("Player3d").transform;
            // The walk target is 10 units along x from where the player stands, and arrival within
            // 0.2 counts as reached.
            var target = player.position + new Vector3(10, 0, 0);
            // The walk goes on while the pointer stays down: a tap on the ground, then on the zone that
            // the walk puts under the pointer.
            host.Run("key Mouse0 down");
            host.Run($"tap ClickZone {target.x} {target.y} {target.z}");
            host.Run($"tap MoveZone {target.x} {target.y} {target.z}");
            host.Run("wait 3");
            host.Run("key Mouse0 up");
            Assert.True(Vector3.Distance(player.position, target) < 0.2f);

            var camera = host.Object("PlayerCamera").transform;
            // The camera is placed 5 up and 10 back from the player, a distance of about 11.18.
            // Orbiting must keep that distance to one decimal while still moving the camera.
            var before = camera.position = player.position + new Vector3(0, 5, -10);
            host.Run("click ButtonPressed.OnPointerDown");
            host.Run("wait 1");
            host.Run("click ButtonPressed.OnPointerUp");
            Assert.Equal(Vector3.Distance(before, player.position), Vector3.Distance(camera.position, player.position), 1);
            Assert.NotEqual(before, camera.position);

            var start = player.position;
            host.Run("key W down");
            host.Run("wait 1");
            host.Run("key W up");
            // Holding W over a wait of 1 moves the player exactly 5 along z.
            Assert.Equal(start + new Vector3(0, 0, 5), player.position);
            var follower = host.Object("PengikutPlayer3d").transform;
            // The follower must end closer to the player than the player is to the origin.
            Assert.True(Vector3.Distance(follower.position, player.position) < Vector3.Distance(Vector3.zero, player.position));
        }

        [Fact]
        public void The_down_rotate_button_tilts_the_camera_for_good()
        {
            using var host = Play.LoggedIn(Play.Shizukana);
            var camera = host.Object("CameraRotation").transform;
            camera.position = host.Object("Player3d").transform.position + new Vector3(0, 5, -10);
            host.Run("wait 0.1");
            var before = camera.rotation;
            // The button is only pressed, never released. The tilt is measured after one short
            // wait from the rotation taken just before.
            host.Run("click CameraRotation.Rotate_Down_Button");
            host.Run("wait 0.1");
            Assert.NotEqual(before, camera.rotation);
        }

        [Fact]
        public void A_right_click_off_the_move_zone_keeps_the_marked_walk_going()
        {
            using var host = Play.LoggedIn(Play.Shizukana);
            var walker = host.Object("TargetWalk_Script").transform;
            walker.position = Vector3.zero;
            // Setting Have_TargetWalk directly marks the walk without a real click. The walker
            // then heads for x = 100.
            host.Run("set Player_3d_Script.Have_TargetWalk True");
            host.Run("tap MoveZone 100 0 0");
            host.Run("wait 0.1");
            host.Run("tap ClickZone -100 0 0");
            host.Run("wait 1");
            // The later tap at x = -100 must not turn the walker back, so after the wait it is
            // still on the positive side.
            Assert.True(walker.position.x > 0);
        }
    }
}
