/*
 * Drives FrameRate, HeightByChildren and ForeverUp by hand, calling their private Start and Update
 * through reflection, and asserts on what they leave in Application, the panel's RectTransform
 * size and its rotation.
 */
using System;
using System.IO;
using System.Reflection;
using CookGame.Scripts._old;
using CookGame.Scripts.UI;
using UnityEngine;
using Xunit;

namespace CookGame.Tests
{
    public class ComponentTests
    {
        /// <summary>
        /// Calls a private message such as Start or Update by name, as the player loop does.
        /// </summary>
        private static void Call(MonoBehaviour behaviour, string method)
        {
            // There is no ?. here, so a missing Start or Update throws NullReferenceException and
            // fails the test.
            behaviour.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(behaviour, null);
        }

        [Fact]
        public void FrameRateStartSetsTheBuildFrameRate()
        {
            var frameRate = new GameObject("Settings").AddComponent<FrameRate>();
            frameRate.EditorFrameRate = 120;
            frameRate.BuildFrameRate = 30;
            Call(frameRate, "Start");
            // Expects the build rate of 30, not the editor's 120.
            Assert.Equal(30, Application.targetFrameRate);
        }

        [Fact]
        public void HeightFollowsTheLineThroughTheSamples()
        {
            var panel = new GameObject("Panel", typeof(RectTransform), typeof(HeightByChildren));
            var height = panel.GetComponent<HeightByChildren>();
            var rect = panel.GetComponent<RectTransform>();
            height.ChildCount1 = 2;
            height.Height1 = 100;
            height.ChildCount2 = 4;
            height.Height2 = 160;
            Call(height, "Start");
            for( var i = 0; i < 3; i++ )
            {
                new GameObject("Row", typeof(RectTransform)).transform.SetParent(panel.transform);
            }
            Call(height, "Update");
            // The line through (2, 100) and (4, 160) rises 60 / 2 = 30 per child, so three rows
            // give 100 + 30 × (3 − 2) = 130.
            Assert.Equal(130f, rect.sizeDelta.y);

            var errors = new StringWriter();
            var standardError = Console.Error;
            // Debug.LogError writes to Console.Error in the stub, so redirecting it lets the
            // messages be checked.
            Console.SetError(errors);
            height.ChildCount2 = 2;
            Call(height, "Update");
            height.ChildCount2 = 4;
            height.Height2 = 100;
            Call(height, "Update");
            Console.SetError(standardError);
            // Neither equal child counts nor equal heights change the last good height; each logs
            // its own message instead.
            Assert.Equal(130f, rect.sizeDelta.y);
            Assert.Contains("child counts are the same", errors.ToString());
            Assert.Contains("heights are the same", errors.ToString());
        }

        [Fact]
        public void ForeverUpPutsBackTheRotation()
        {
            var panel = new GameObject("Panel", typeof(RectTransform), typeof(ForeverUp));
            var up = panel.GetComponent<ForeverUp>();
            Call(up, "Start");
            // The rotation is read after Start, and Update is expected to bring the tilted panel
            // back to it.
            var upright = panel.transform.rotation;
            panel.transform.rotation = new Quaternion(0f, 0f, 0.38f, 0.92f);
            Call(up, "Update");
            Assert.Equal(upright, panel.transform.rotation);
        }
    }
}
