/*
 * Runs the dallanixmf program's entry point against a fresh temporary folder tree and checks, by
 * sorted folder names, which folders stay at the top and which are moved. MakeTree gives each test
 * its own tree and RemoveTree deletes it afterwards.
 */
namespace DallaNix.Tests
{
    using System;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using NUnit.Framework;

    [TestFixture]
    public class DallaNixMfTests
    {
        private string _top;

        [SetUp]
        public void MakeTree()
        {
            // A GUID in the name keeps each test's tree apart from every other.
            _top = Path.Combine(Path.GetTempPath(), "dallanixmf-" + Guid.NewGuid().ToString("N"));
            // Creating Previous/Run0 also creates Previous. The first test expects Run1 and Run2
            // to end up there beside Run0.
            foreach (var name in new[] { "Run1", "Run2", "Config", "Feeds", "Logs", "Previous/Run0" })
            {
                Directory.CreateDirectory(Path.Combine(_top, name));
            }
        }

        [TearDown]
        public void RemoveTree()
        {
            Directory.Delete(_top, true);
        }

        private static void RunProgram(params string[] args)
        {
            // Main receives the whole args array as its single parameter, which is why args is
            // wrapped in an object array.
            Assembly.Load("dallanixmf").EntryPoint.Invoke(null, new object[] { args });
        }

        private static string[] Names(string folder)
        {
            // Ordinal sorting makes the comparison independent of culture and of the order in
            // which the file system lists folders.
            return Directory.GetDirectories(folder).Select(Path.GetFileName).OrderBy(n => n, StringComparer.Ordinal).ToArray();
        }

        [Test]
        public void MovesThePreviousRunsIntoPreviousKeepingConfigFeedsAndLogs()
        {
            RunProgram(_top);
            Assert.That(Names(_top), Is.EqualTo(new[] { "Config", "Feeds", "Logs", "Previous" }));
            Assert.That(Names(Path.Combine(_top, "Previous")), Is.EqualTo(new[] { "Run0", "Run1", "Run2" }));
        }

        [Test]
        public void MovesIntoTheArchiveFolderGivenSecond()
        {
            var archive = Path.Combine(_top, "Archive");
            RunProgram(_top, archive);
            Assert.That(Names(_top), Is.EqualTo(new[] { "Archive", "Config", "Feeds", "Logs" }));
            Assert.That(Names(archive), Is.EqualTo(new[] { "Previous", "Run1", "Run2" }));
        }
    }
}
