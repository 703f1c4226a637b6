using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Garlario.Tests
{
    /// <summary>Answers the game's modal ViewDialogue as a user would.</summary>
    public static class Dialogs
    {
        public static T Field<T>(object owner, string name) =>
            (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);

        /// <summary>Clicks control as the user does.</summary>
        public static void Click(Control control) =>
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });

        /// <summary>
        /// Runs action on this (UI) thread and presses the named button ("OKButton",
        /// "cancelButton") of the first dialog it opens, or OK where that button isn't offered:
        /// that dialog, or null when none opened.
        /// </summary>
        public static ViewDialogue Answer(string button, Action action)
        {
            ViewDialogue answered = null;
            using (var timer = new Timer { Interval = 200 })
            {
                timer.Tick += (s, e) =>
                {
                    answered = Application.OpenForms.OfType<ViewDialogue>().FirstOrDefault();
                    if (answered == null)
                        return;
                    timer.Stop();
                    Button pressed = Field<Button>(answered, button);
                    answered.DialogResult = pressed.Visible ? pressed.DialogResult : DialogResult.OK;
                };
                timer.Start();
                action();
            }
            return answered;
        }
    }
}
