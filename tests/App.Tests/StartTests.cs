/*
 * Tests that start the app from its launcher the way the device would. Each launch runs on a fresh
 * temporary data folder and is pointed at one shared in-process backend. Users are added to that
 * backend under its lock. A signed-in user is made by launching once to write the preferences and
 * then launching again on the same folder, so only what persists in the data folder carries over.
 * Tests run one at a time, which keeps the process-wide environment variable and the shared
 * backend consistent from one launch to the next.
 */
using System;
using System.IO;
using System.Linq;
using Android.App;
using Android.Content.PM;
using Policy_Tracker_Lite;
using PolicyTracker.Server;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PolicyTracker.Tests
{
    /// <summary>The app started from its launcher, as the device starts it.</summary>
    public class StartTests
    {
        /// <summary>
        /// Started once, the first time the class is used, and shared by every test; its BaseUrl
        /// goes to each launch and its Users list gets the accounts made by NewUser.
        /// </summary>
        internal static readonly Backend Server = Backend.Start();

        internal static Host Launch(string dataDir)
        {
            // The address must be set before Host.Launch so the app reads it at start-up; it is a
            // process-wide setting.
            Environment.SetEnvironmentVariable("POLICY_TRACKER_BACKEND", Server.BaseUrl);
            return Host.Launch(typeof(App).Assembly, dataDir);
        }

        private static readonly Random Rng = new Random();

        /// <summary>A verified user of the backend with a new mobile number and the coins given.</summary>
        internal static User NewUser(int saving = 0)
        {
            // MobileNo is "9" plus a number from 100000000 to 999999998, always ten digits, e.g. 9
            // + 123456789 gives "9123456789"; ReferralCode is "PTL" plus a non-negative int.
            var user = new User { UniqueId = Guid.NewGuid().ToString("N"), FirstName = "Asha", LastName = "Rao",
                MobileNo = "9" + Rng.Next(100000000, 999999999), Verified = true, Saving = saving, ReferralCode = "PTL" + Rng.Next() };
            // Users lives on the static Server, so additions take its Gate lock.
            lock (Server.Gate)
                Server.Users.Add(user);
            return user;
        }

        internal static string NewDataDir() => Path.Combine(Path.GetTempPath(), "policy-tracker-test-" + Guid.NewGuid().ToString("N"));

        /// <summary>The app launched again on the data folder after a first launch that signed the user in (this
        /// build's FAQ seen) and ran the further set-up given, if any.</summary>
        internal static Host LaunchSignedIn(string dataDir, string uniqueId, string phone, Action setUp = null)
        {
            // The Host from this first launch is discarded; only the preferences it writes into
            // dataDir matter, and setUp runs in the same app context after them.
            Launch(dataDir).Run(() =>
            {
                App.SetPreferences("UserUniqueId", uniqueId);
                App.SetPreferences("UserPhone", phone);
                App.SetPreferences("IsFirstEverBuild", Xamarin.Essentials.AppInfo.BuildString);
                setUp?.Invoke();
            });
            // The second launch on the same folder reads those preferences back and starts as the
            // signed-in user.
            return Launch(dataDir);
        }

        /// <summary>
        /// Throws InvalidCastException when the view with that id is not a TextView.
        /// </summary>
        internal static string Text(Host host, string id) => ((Android.Widget.TextView)host.Find(id)).Text;

        private static void AssertOpened(Host host, string activity)
        {
            // Matches on the full type name rather than the type, and the failure message lists
            // the host's errors.
            Assert.True(host.Stack.Any(a => a.GetType().FullName == activity), activity + " was not opened; errors: " + string.Join("; ", host.Errors));
        }

        [Fact]
        public void FirstRunShowsStartUpAndNextGrantsPermissionsThenOpensSignUp()
        {
            Host host = Launch(NewDataDir());
            Assert.IsType<StartUp>(host.Top);

            host.Tap("nextbtn");

            // Camera permission must already be granted once Next is tapped, before SignUpActivity
            // is checked.
            Assert.Equal(Permission.Granted, host.Top.CheckSelfPermission("android.permission.CAMERA"));
            AssertOpened(host, "Policy_Tracker_Lite.Login.SignUpActivity");
            // Errors may be recorded, but none may start with "crash".
            Assert.DoesNotContain(host.Errors, e => e.StartsWith("crash"));
            host.Stop();
        }

        [Fact]
        public void SignedInUserIsRememberedAfterARestartAndGoesToTheDashboard()
        {
            string dataDir = NewDataDir();
            // Only UserUniqueId is stored, and that alone is enough for the next launch to skip
            // StartUp.
            Launch(dataDir).Run(() => App.SetPreferences("UserUniqueId", "U-1"));

            Host host = Launch(dataDir);

            Assert.DoesNotContain(host.Stack, a => a is StartUp);
            AssertOpened(host, "Policy_Tracker_Lite.MainActivity");
            host.Stop();
        }
    }
}
