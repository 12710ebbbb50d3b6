/*
 * Tests the generated Resources class through reflection. Each string value is checked against the
 * value quoted in its source doc comment, and every bitmap must load. A culture without a
 * satellite must fall back to neutral text, and the resource manager must be cached.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text.RegularExpressions;
using torneTec.SystemDesk.CommandStructure.Properties;
using Xunit;

namespace torneTec.SystemDesk.CommandStructure.Tests
{
    public class ResourcesTests
    {
        [Fact]
        public void EveryStringPropertyReturnsItsValue()
        {
            // Each property's doc comment in src/Resources.cs gives its value.
            string source = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Resources.cs"));
            // Captures the quoted value and the property name from each summary ending "similar to
            // X."; the values are HTML-decoded because XML doc comments escape characters such as
            // ampersands.
            var documented = Regex.Matches(source, @"similar to (.*)\.\r?\n\s*/// </summary>\r?\n\s*public static string (\w+) ")
                .Cast<Match>()
                .ToDictionary(m => m.Groups[2].Value, m => WebUtility.HtmlDecode(m.Groups[1].Value));
            // Requires every public static string property to have a matched comment, so an
            // unmatched property fails here instead of being silently skipped.
            Assert.Equal(typeof(Resources).GetProperties(BindingFlags.Public | BindingFlags.Static)
                .Count(p => p.PropertyType == typeof(string)), documented.Count);
            var wrong = documented.Where(d => (string)typeof(Resources).GetProperty(d.Key).GetValue(null) != d.Value)
                .Select(d => d.Key);
            Assert.Empty(wrong);
        }

        [Fact]
        public void EveryBitmapPropertyReturnsABitmap()
        {
            var missing = typeof(Resources).GetProperties(BindingFlags.Public | BindingFlags.Static)
                .Where(p => p.PropertyType == typeof(Bitmap) && p.GetValue(null) == null)
                .Select(p => p.Name);
            Assert.Empty(missing);
            Assert.Equal(new Size(16, 16), Resources.CopyIcon.Size);
        }

        [Fact]
        public void CultureWithoutSatelliteFallsBackToNeutralValues()
        {
            try
            {
                Resources.Culture = new CultureInfo("de-DE");
                Assert.Equal("de-DE", Resources.Culture.Name);
                // No de-DE satellite is expected, so the neutral caption _Copy is returned.
                Assert.Equal("_Copy", Resources.CopyCaption);
            }
            finally
            {
                // Resets the shared static culture so that other tests see default lookups.
                Resources.Culture = null;
            }
        }

        [Fact]
        public void ResourceManagerIsOneCachedManagerOverTheTable()
        {
            Assert.Same(Resources.ResourceManager, Resources.ResourceManager);
            // An unknown key returns null rather than throwing.
            Assert.Null(Resources.ResourceManager.GetString("NoSuchKey"));
            Assert.Equal(Resources.CopyCaption, Resources.ResourceManager.GetString("CopyCaption"));
        }
    }
}
