/*
 * Runs one logged-in second of frames with console output captured. It checks that the loading
 * icon turned and that the log holds no "ERROR: " entry for any of the listed effect scripts.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    /// The visual effects run their Update, OnGUI and OnRenderImage in the frame loop.
    public class EffectsTests
    {
        [Fact]
        public void The_visual_effects_run_each_frame_without_an_error()
        {
            var log = new StringWriter();
            var console = Console.Out;
            // Console.SetOut affects the whole process, so the previous writer is restored in
            // finally even when an assertion fails.
            Console.SetOut(log);
            try
            {
                using var host = Play.LoggedIn(Play.Shizukana);
                var loading = host.Object("Rotate_Loading_Left").transform;
                var before = loading.rotation;
                host.Run("wait 1");
                Assert.NotEqual(before.eulerAngles, loading.rotation.eulerAngles);
            }
            finally { Console.SetOut(console); }
            // The names are matched as substrings, so Rotate_Loading_ covers every script whose
            // name starts with it.
            foreach (var script in new[] { "ScrollingUVs", "LensFlare_Script", "Pohon8_1_Script", "RotateWhiteMagic",
                "LightCannon_Break", "Chujitsuna2d", "MeshRenderer_Shizukana", "ColorCorrectionEffect", "DrawTexture",
                "Rotate_Loading_", "Rotate_NextPlace", "RotatePinkray", "Rotate_Lis", "CheckVersion_Script" })
                Assert.DoesNotContain("ERROR: " + script, log.ToString());
        }
    }
}
