/*
 * Checks that LocationDefine's OnValidate cuts exploreSprites to its first five entries and logs
 * an error only when it had to cut. Each test calls the method by reflection, as the editor would,
 * and captures standard error.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

namespace Undying.Tests
{
    public class LocationDefineTests
    {
        // Sends OnValidate as the Unity editor does, by its name, and returns what it logged.
        static string Validate(LocationDefine location)
        {
            var error = new StringWriter();
            var before = Console.Error;
            // Debug.LogError writes to Console.Error here, so redirecting it captures the log. The
            // finally block restores the previous writer even if Invoke throws.
            Console.SetError(error);
            try
            {
                typeof(LocationDefine).GetMethod("OnValidate", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(location, null);
            }
            finally
            {
                Console.SetError(before);
            }
            return error.ToString();
        }

        /// <summary>
        /// The names run "s0" to "s{count-1}", so the asserts can check which sprites were kept and
        /// in what order.
        /// </summary>
        static LocationDefine WithSprites(int count) => new LocationDefine
        {
            exploreSprites = Enumerable.Range(0, count).Select(i => new Sprite { name = "s" + i }).ToList()
        };

        [Fact]
        public void OnValidateKeepsFirstFiveAndLogsError()
        {
            var location = WithSprites(7);

            var logged = Validate(location);

            Assert.Equal(new[] { "s0", "s1", "s2", "s3", "s4" }, location.exploreSprites.Select(s => s.name));
            Assert.NotEmpty(logged);
        }

        [Fact]
        public void OnValidateKeepsFiveWithoutError()
        {
            var location = WithSprites(5);

            var logged = Validate(location);

            Assert.Equal(5, location.exploreSprites.Count);
            Assert.Empty(logged);
        }
    }
}
