/*
 * Tests a loop checker's pause and resume timing and a registry helper's set, read and delete
 * round trip under the current user hive. The loop test counts action runs across sleeps. The
 * registry test walks one test subkey from missing to set, then deleted. The assembly attribute
 * runs these tests one at a time.
 */
using System.Threading;
using Microsoft.Win32;
using Prinenix;
using Prinenix.Timer;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace 蓝天放大镜.Tests
{
    public class TimerAndRegistryTests
    {
        [Fact]
        public void LoopChecker_RunsEvery10ms_PausesAndContinues()
        {
            int count = 0;
            // count rises while the test thread sleeps, so the action runs on another thread;
            // Interlocked keeps each increment atomic.
            SimpleLoopChecker checker = new SimpleLoopChecker { MainAction = () => Interlocked.Increment(ref count) };

            // The next assert shows that at least one run has happened by the time this returns.
            checker.StartWithRunImmediately();
            Assert.True(count >= 1);
            Thread.Sleep(300);
            int started = count;
            // each run waits 10 ms first: about 30 runs, never thousands
            Assert.InRange(started, 3, 200);

            checker.Pause();
            // Waiting before sampling lets a run already under way finish, so the paused count
            // stays fixed.
            Thread.Sleep(50);
            int paused = count;
            Thread.Sleep(200);
            Assert.Equal(paused, count);

            checker.ContinueWithRunImmediately();
            Assert.True(count > paused);
            Thread.Sleep(200);
            Assert.True(count > paused + 3);

            checker.Pause();
            Thread.Sleep(50);
            paused = count;
            // Unlike the earlier resume, no immediate run is checked here, only renewed runs
            // within 200 ms.
            checker.Continue();
            Thread.Sleep(200);
            Assert.True(count > paused + 3);
            // Pausing at the end stops the loop from running on after the test.
            checker.Pause();
        }

        [Fact]
        public void Registry_RoundTripAndMissingKeysOrValues()
        {
            const string subkey = @"Software\BlueSkyMagnifyer_Test";
            RegistryRootKeyType hive = RegistryRootKeyType.HKEY_CURRENT_USER;
            // Clearing leftovers first lets the first null check hold; the result is ignored since
            // the key may be absent.
            RegistryController.DeleteSubkey(hive, subkey);

            Assert.Null(RegistryController.GetValue_String(hive, subkey, "Name"));
            Assert.True(RegistryController.SetValue(hive, subkey, "Name", "value", RegistryValueKind.String));
            Assert.Equal("value", RegistryController.GetValue_String(hive, subkey, "Name"));
            Assert.Null(RegistryController.GetValue_String(hive, subkey, "Other"));

            Assert.True(RegistryController.DeleteValue(hive, subkey, "Name"));
            Assert.Null(RegistryController.GetValue_String(hive, subkey, "Name"));
            // Deleting an absent value returns false rather than throwing.
            Assert.False(RegistryController.DeleteValue(hive, subkey, "Name"));

            Assert.True(RegistryController.DeleteSubkey(hive, subkey));
            Assert.False(RegistryController.DeleteSubkey(hive, subkey));
            // Once the subkey is gone, deleting a value under it also returns false.
            Assert.False(RegistryController.DeleteValue(hive, subkey, "Name"));
        }
    }
}
