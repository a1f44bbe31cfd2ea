/*
 * Drives the AdvancedSettings dialog through ShowDialog, and runs each test's actions from the
 * Shown event so that they happen while the modal loop is live. After the dialog closes, the tests
 * check its result and its five Proxy properties. Helpers find controls by name anywhere in the
 * control tree, click radio buttons or buttons, and feed Esc through key preprocessing. The tests
 * cover what OK hands back, what opening restores, when the fields are enabled, the port range at
 * load, and cancelling by button or Esc.
 */
namespace TLSConnectivityChecker.Tests
{
    using System;
    using System.Windows.Forms;
    using Xunit;

    /// <summary>
    /// Shows the dialog as a caller does, acts on its controls from the Shown event, and reads
    /// the public fields after it closes.
    /// </summary>
    public class AdvancedSettingsTests
    {
        /// <summary>
        /// These labels and inputs are expected to be enabled together only while radioProxy3 is
        /// checked.
        /// </summary>
        private static readonly string[] Fields =
        {
            "lblProxyServer", "lblProxyPort", "lblProxyUsername", "lblProxyPassword",
            "txtProxyServer", "numProxyPort", "txtProxyUsername", "txtProxyPassword",
        };

        private static T Find<T>(Form dialog, string name) where T : Control
        {
            // Searching all children reaches controls inside nested containers. If no control has
            // the name, indexing [0] throws, and a control of the wrong type makes the cast throw.
            return (T)dialog.Controls.Find(name, true)[0];
        }

        private static void Click(Form dialog, string name)
        {
            Control control = Find<Control>(dialog, name);
            // Any control that is not a RadioButton is cast to Button, so callers may name only
            // these two kinds.
            if (control is RadioButton)
            {
                ((RadioButton)control).PerformClick();
            }
            else
            {
                ((Button)control).PerformClick();
            }
        }

        /// <summary>Hands Esc to a field the way the message loop does before it dispatches a key to it.</summary>
        private static void PressEsc(Form dialog)
        {
            const int WM_KEYDOWN = 0x100;
            // The message has no window handle and carries the Escape key code in wParam, as a
            // key-down does.
            Message key = Message.Create(IntPtr.Zero, WM_KEYDOWN, (IntPtr)Keys.Escape, IntPtr.Zero);
            // Preprocessing gives the control and its form the chance to treat Esc as a dialog
            // key, and the cancel test expects this to close the dialog like the Cancel button.
            Find<Control>(dialog, "txtProxyServer").PreProcessMessage(ref key);
        }

        private static void AssertFieldsEnabled(Form dialog, bool enabled)
        {
            foreach (string name in Fields)
            {
                // The control name is the assertion message, so a failure shows which field had
                // the wrong state.
                Assert.True(enabled == Find<Control>(dialog, name).Enabled, name);
            }
        }

        private static void AssertHandedBack(AdvancedSettings dialog, int choice, string server, int port, string username, string password)
        {
            Assert.Equal(choice, dialog.ProxyChoice);
            Assert.Equal(server, dialog.ProxyServer);
            Assert.Equal(port, dialog.ProxyPort);
            Assert.Equal(username, dialog.ProxyUsername);
            Assert.Equal(password, dialog.ProxyPassword);
        }

        /// <summary>Shows the dialog modally and runs act once it is shown; act must close it, and a failure closes it.</summary>
        private static DialogResult Show(AdvancedSettings dialog, Action act)
        {
            // An exception inside the Shown handler is stored here rather than left to escape the
            // modal loop, so the dialog can be closed first.
            Exception failure = null;
            dialog.Shown += (sender, e) =>
            {
                try
                {
                    act();
                    // If act neither sets DialogResult nor clicks a closing button, the modal
                    // dialog would stay open and the test would hang. This assertion turns that
                    // into a failure, which the catch closes.
                    Assert.True(dialog.DialogResult != DialogResult.None, "the dialog was left open");
                }
                catch (Exception ex)
                {
                    failure = ex;
                    dialog.Close();
                }
            };
            DialogResult result = dialog.ShowDialog();
            if (failure != null)
            {
                // The stored failure is rethrown only after ShowDialog has returned.
                throw failure;
            }
            return result;
        }

        /// <summary>
        /// Every value differs from the fresh defaults the tests expect on reset (empty strings and
        /// port 8080), so a test can tell kept values from reset ones.
        /// </summary>
        private static AdvancedSettings Earlier(int choice)
        {
            return new AdvancedSettings
            {
                ProxyChoice = choice,
                ProxyServer = "old.example",
                ProxyPort = 3128,
                ProxyUsername = "olduser",
                ProxyPassword = "oldpass",
            };
        }

        [Fact]
        public void OkHandsBackTheChosenMode()
        {
            using (AdvancedSettings dialog = new AdvancedSettings())
            {
                DialogResult result = Show(dialog, () =>
                {
                    // radioProxy3 corresponds to ProxyChoice 2, as the assertion after OK shows.
                    Click(dialog, "radioProxy3");
                    Find<TextBox>(dialog, "txtProxyServer").Text = "proxy.example";
                    Find<NumericUpDown>(dialog, "numProxyPort").Value = 8888;
                    Find<TextBox>(dialog, "txtProxyUsername").Text = "alice";
                    Find<TextBox>(dialog, "txtProxyPassword").Text = "secret";
                    Click(dialog, "btnOK");
                });
                Assert.Equal(DialogResult.OK, result);
                AssertHandedBack(dialog, 2, "proxy.example", 8888, "alice", "secret");
            }

            string[] options = { "radioProxy1", "radioProxy2" };
            // The option's index is the ProxyChoice expected for it.
            for (int choice = 0; choice < options.Length; choice++)
            {
                using (AdvancedSettings dialog = Earlier(2))
                {
                    DialogResult result = Show(dialog, () =>
                    {
                        Click(dialog, options[choice]);
                        Click(dialog, "btnOK");
                    });
                    Assert.Equal(DialogResult.OK, result);
                    // For example, Earlier(2) holds old.example and 3128, yet choosing radioProxy1
                    // and pressing OK hands back 0, "", 8080, "", "". The fields are cleared
                    // whenever the third option is not chosen.
                    AssertHandedBack(dialog, choice, string.Empty, 8080, string.Empty, string.Empty);
                }
            }
        }

        [Fact]
        public void OpeningRestoresTheEarlierChoice()
        {
            using (AdvancedSettings dialog = Earlier(2))
            {
                Show(dialog, () =>
                {
                    Assert.True(Find<RadioButton>(dialog, "radioProxy3").Checked);
                    AssertFieldsEnabled(dialog, true);
                    Assert.Equal("old.example", Find<TextBox>(dialog, "txtProxyServer").Text);
                    // NumericUpDown.Value is a decimal, hence the m suffix.
                    Assert.Equal(3128m, Find<NumericUpDown>(dialog, "numProxyPort").Value);
                    Assert.Equal("olduser", Find<TextBox>(dialog, "txtProxyUsername").Text);
                    Assert.Equal("oldpass", Find<TextBox>(dialog, "txtProxyPassword").Text);
                    dialog.DialogResult = DialogResult.Cancel;
                });
            }

            string[] options = { "radioProxy1", "radioProxy2" };
            for (int choice = 0; choice < options.Length; choice++)
            {
                using (AdvancedSettings dialog = Earlier(choice))
                {
                    Show(dialog, () =>
                    {
                        Assert.True(Find<RadioButton>(dialog, options[choice]).Checked);
                        Assert.False(Find<RadioButton>(dialog, "radioProxy3").Checked);
                        AssertFieldsEnabled(dialog, false);
                        dialog.DialogResult = DialogResult.Cancel;
                    });
                }
            }
        }

        [Fact]
        public void FieldsAreEnabledOnlyWhileSpecifySettingsIsChecked()
        {
            using (AdvancedSettings dialog = new AdvancedSettings())
            {
                Show(dialog, () =>
                {
                    // A fresh dialog starts with every field disabled.
                    AssertFieldsEnabled(dialog, false);
                    Click(dialog, "radioProxy3");
                    AssertFieldsEnabled(dialog, true);
                    Click(dialog, "radioProxy2");
                    AssertFieldsEnabled(dialog, false);
                    dialog.DialogResult = DialogResult.Cancel;
                });
            }
        }

        [Fact]
        public void OpeningFailsUnlessThePortLiesWithinTheFieldsRange()
        {
            using (AdvancedSettings dialog = Earlier(2))
            {
                // 65535 is the highest TCP port, and the field is expected to accept it.
                dialog.ProxyPort = 65535;
                Show(dialog, () =>
                {
                    Assert.Equal(65535m, Find<NumericUpDown>(dialog, "numProxyPort").Value);
                    dialog.DialogResult = DialogResult.Cancel;
                });
            }

            // Under Mono the Load error is printed, the dialog is disposed and ShowDialog throws.
            using (AdvancedSettings dialog = Earlier(2))
            {
                // One above the highest port: the test expects showing to fail while the
                // properties keep the values set here, including 65536.
                dialog.ProxyPort = 65536;
                Assert.ThrowsAny<Exception>(() => Show(dialog, () => dialog.DialogResult = DialogResult.Cancel));
                AssertHandedBack(dialog, 2, "old.example", 65536, "olduser", "oldpass");
            }
        }

        [Fact]
        public void CancelByButtonOrEscLeavesTheEarlierValues()
        {
            // Both ways of cancelling must leave the earlier values untouched.
            Action<AdvancedSettings>[] cancels =
            {
                dialog => Click(dialog, "btnCancel"),
                dialog => PressEsc(dialog),
            };
            foreach (Action<AdvancedSettings> cancel in cancels)
            {
                using (AdvancedSettings dialog = Earlier(2))
                {
                    DialogResult result = Show(dialog, () =>
                    {
                        // The option and the server text are changed before cancelling, so the
                        // check below proves that nothing is written back without OK.
                        Click(dialog, "radioProxy1");
                        Find<TextBox>(dialog, "txtProxyServer").Text = "new.example";
                        cancel(dialog);
                    });
                    Assert.Equal(DialogResult.Cancel, result);
                    AssertHandedBack(dialog, 2, "old.example", 3128, "olduser", "oldpass");
                }
            }
        }
    }
}
