/*
 * xUnit tests for the settings dialog: a changed hotkey is stored in the registry and
 * re-registered by the lens, empty or modifier-less keys are refused, the startup box writes and
 * deletes the Run value, and texts follow the UI culture. Open shows a dialog owned by the lens,
 * and its controls are reached through the reflection helpers.
 */
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using Prinenix;
using Xunit;

namespace 蓝天放大镜.Tests
{
    public class SettingsTests
    {
        /// <summary>
        /// The per-user Run key; its value named BlueSkyMagnifyer_CS holds the executable path
        /// while startup is on.
        /// </summary>
        const string RunKey = @"Software\Microsoft\Windows\CurrentVersion\Run";

        static frmSettings Open(frmMain lens)
        {
            // Owner links the dialog to the lens; the culture test passes null and opens the
            // dialog without a lens.
            frmSettings settings = new frmSettings { Owner = lens };
            settings.Show();
            Lens.Pump(20);
            return settings;
        }

        static ShortKeyText Box(frmSettings settings, string name)
        {
            return Lens.Get<ShortKeyText>(settings, name);
        }

        static void ClickOK(frmSettings settings)
        {
            Lens.Get<Button>(settings, "btnOK").PerformClick();
        }

        [Fact]
        public void OK_StoresTheNewHotkey_AndTheLensHoldsIt()
        {
            using (frmMain lens = Lens.Start())
            using (frmSettings settings = Open(lens))
            {
                // Ctrl+Alt+Up is the zoom-in combination shown when nothing is stored.
                Assert.Equal(Keys.Control | Keys.Alt | Keys.Up, Box(settings, "sktZoomBig").ShortKey);
                Box(settings, "sktZoomBig").ShortKey = Keys.Control | Keys.Shift | Keys.F;
                ClickOK(settings);

                Assert.Equal(DialogResult.OK, settings.DialogResult);
                // The combination is stored as the Keys enum's ToString text.
                Assert.Equal("F, Shift, Control", RegistryController.GetValue_String(RegistryRootKeyType.HKEY_CURRENT_USER, frmMain.STR_HOTKEY_SUBKEY, frmMain.STR_HOTKEY_ZOOM_BIG));
                // The new chord is held, the old zoom-in chord is freed, and the untouched
                // visibility chord stays held.
                Assert.False(Lens.IsFree(Lens.MOD_CONTROL | Lens.MOD_SHIFT, Keys.F));
                Assert.True(Lens.IsFree(Lens.MOD_CONTROL | Lens.MOD_ALT, Keys.Up));
                Assert.False(Lens.IsFree(Lens.MOD_CONTROL | Lens.MOD_ALT, Keys.M));
                lens.Close();
            }
            // Removes the stored hotkeys so the next lens starts from the shown combinations.
            RegistryController.DeleteSubkey(RegistryRootKeyType.HKEY_CURRENT_USER, frmMain.STR_HOTKEY_SUBKEY);
        }

        [Fact]
        public void CheckData_RefusesKeysWithoutModifierOrEmpty_AndCancelSavesNothing()
        {
            using (frmMain lens = Lens.Start())
            using (frmSettings settings = Open(lens))
            {
                // Both an empty combination and a bare K, lacking Ctrl, Alt or Shift, are rejected
                // with the same message.
                Box(settings, "sktSwitchVisiblity").ShortKey = Keys.None;
                Box(settings, "sktZoomSmall").ShortKey = Keys.K;
                ClickOK(settings);

                ErrorProvider errorer = Lens.Get<ErrorProvider>(settings, "errorer");
                string message = Lens.Get<string>(settings, "MultiLanguage_CheckData_SimpleKey");
                Assert.Equal(message, errorer.GetError(Box(settings, "sktSwitchVisiblity")));
                Assert.Equal(message, errorer.GetError(Box(settings, "sktZoomSmall")));
                // The valid zoom-in box carries no error.
                Assert.Equal("", errorer.GetError(Box(settings, "sktZoomBig")));
                // Failing validation saves nothing to the registry.
                Assert.Null(RegistryController.GetValue_String(RegistryRootKeyType.HKEY_CURRENT_USER, frmMain.STR_HOTKEY_SUBKEY, frmMain.STR_HOTKEY_ZOOM_SMALL));

                // Cancel closes and disposes the dialog without writing anything.
                Lens.Get<Button>(settings, "btnCancel").PerformClick();
                Assert.True(settings.IsDisposed);
                Assert.Null(RegistryController.GetValue_String(RegistryRootKeyType.HKEY_CURRENT_USER, frmMain.STR_HOTKEY_SUBKEY, frmMain.STR_HOTKEY_SWITCH_VISIBLITY));
                lens.Close();
            }
        }

        [Fact]
        public void StartupBox_WritesAndDeletesTheRunValue()
        {
            // Cleared first so a value left by earlier runs cannot decide the result.
            RegistryController.DeleteValue(RegistryRootKeyType.HKEY_CURRENT_USER, RunKey, "BlueSkyMagnifyer_CS");
            using (frmMain lens = Lens.Start())
            {
                using (frmSettings settings = Open(lens))
                {
                    Lens.Get<CheckBox>(settings, "cbxStartup").Checked = true;
                    ClickOK(settings);
                }
                // Checking the box and confirming writes the executable path.
                Assert.Equal(Application.ExecutablePath, RegistryController.GetValue_String(RegistryRootKeyType.HKEY_CURRENT_USER, RunKey, "BlueSkyMagnifyer_CS"));

                using (frmSettings settings = Open(lens))
                {
                    CheckBox startup = Lens.Get<CheckBox>(settings, "cbxStartup");
                    // Reopening reads the Run value back into the box.
                    Assert.True(startup.Checked);
                    startup.Checked = false;
                    ClickOK(settings);
                }
                // Unchecking and confirming deletes the value again.
                Assert.Null(RegistryController.GetValue_String(RegistryRootKeyType.HKEY_CURRENT_USER, RunKey, "BlueSkyMagnifyer_CS"));
                lens.Close();
            }
        }

        [Theory]
        [InlineData("zh-CN", "快捷键", "快捷键须含 Ctrl、Alt 或 Shift")]
        [InlineData("zh-TW", "快速鍵", "快速鍵須含 Ctrl、Alt 或 Shift")]
        [InlineData("ja", "ショートカットキー", "Ctrl、Alt、Shift のいずれかを含めてください")]
        public void Texts_FollowTheUICulture(string culture, string shortKeysTitle, string simpleKeyMessage)
        {
            CultureInfo before = Thread.CurrentThread.CurrentUICulture;
            // Resource lookups pick strings by CurrentUICulture, so each case shows its own texts.
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(culture);
            try
            {
                using (frmSettings settings = Open(null))
                {
                    Assert.Equal(shortKeysTitle, Lens.Get<GroupBox>(settings, "gbxShortKeys").Text);
                    Box(settings, "sktZoomSmall").ShortKey = Keys.K;
                    ClickOK(settings);
                    // The validation message comes from the same localized resources as the group
                    // title.
                    Assert.Equal(simpleKeyMessage, Lens.Get<ErrorProvider>(settings, "errorer").GetError(Box(settings, "sktZoomSmall")));
                }
            }
            finally
            {
                // Restored in finally so a failed assertion cannot leave later tests on this
                // thread in another culture.
                Thread.CurrentThread.CurrentUICulture = before;
            }
        }
    }
}
