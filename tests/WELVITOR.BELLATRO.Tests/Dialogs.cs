/*
 * Runs a job that opens modal dialogs and answers them one by one. Run starts a 100 ms Windows
 * Forms timer and then calls the job. The timer keeps ticking inside each dialog's modal message
 * loop, and each tick takes the newest visible dialog not yet answered, records "caption|text" and
 * applies the next step. The steps are built from Find, a depth-first control search, by Click,
 * Enter, Pick and Close. Once the job returns, the number of dialogs seen must equal the number of
 * steps.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace WELVITOR.BELLATRO.Tests
{
    /// <summary>
    /// Runs a job and answers each modal dialog it opens with the next step, from a Windows Forms
    /// timer; returns what each dialog said (caption and message or text).
    /// </summary>
    internal static class Dialogs
    {
        public static List<string> Run(Action job, params Action<Form>[] steps)
        {
            List<string> said = new List<string>();
            // Holds dialogs already handled, so a dialog still visible after its step is not
            // answered twice on the next tick.
            List<Form> answered = new List<Form>();
            Timer timer = new Timer();
            timer.Interval = 100;
            timer.Tick += delegate
            {
                List<Form> open = Application.OpenForms.Cast<Form>().ToList();
                answered.RemoveAll(f => !f.Visible);
                // The last visible unanswered entry of Application.OpenForms is taken, so a dialog
                // opened over the main form or over another dialog is the one answered.
                Form dialog = open.LastOrDefault(f => f.Visible && !answered.Contains(f));
                if (dialog == null)
                    return;
                answered.Add(dialog);
                // Message boxes whose form type keeps its text in a private msgbox_text field are
                // read through it; other dialogs give their first TextBox's text, or "" when they
                // have none.
                FieldInfo message = dialog.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                TextBox box = Find<TextBox>(dialog, t => true);
                said.Add(dialog.Text + "|" + (message != null ? message.GetValue(dialog) : box != null ? box.Text : ""));
                // said.Count is counted after the Add, so it starts at 1: the first dialog runs
                // steps[0], the second steps[1], and so on.
                if (said.Count <= steps.Length)
                    steps[said.Count - 1](dialog);
                else
                    dialog.Close(); // one more than expected: the assertion below fails

            };
            timer.Start();
            try
            {
                job();
            }
            finally
            {
                // Disposed in finally, so a job that throws leaves no timer ticking into later
                // tests.
                timer.Dispose();
            }
            // Fails on too few dialogs as well as on extra ones.
            Assert.Equal(steps.Length, said.Count);
            return said;
        }

        /// <summary>
        /// Depth-first in Controls order: a child is tested before its own children, which come
        /// before its next sibling; gives null when nothing matches.
        /// </summary>
        public static T Find<T>(Control parent, Func<T, bool> match) where T : Control
        {
            foreach (Control child in parent.Controls)
            {
                T found = child as T;
                if (found != null && match(found))
                    return found;
                found = Find(child, match);
                if (found != null)
                    return found;
            }
            return null;
        }

        public static Action<Form> Click(string button)
        {
            // Ampersands are stripped before comparing, so Click("Yes") matches a button captioned
            // "&Yes"; with no match Find gives null and PerformClick is called on it.
            return f => Find<Button>(f, b => b.Text.Replace("&", "") == button).PerformClick();
        }

        /// <summary>Types into the input box and presses OK.</summary>
        public static Action<Form> Enter(string text)
        {
            return f =>
            {
                // Writes into the first TextBox found in the dialog.
                Find<TextBox>(f, t => true).Text = text;
                Click("OK")(f);
            };
        }

        /// <summary>Picks a file in the open file dialog.</summary>
        public static Action<Form> Pick(string path)
        {
            return f =>
            {
                // The first editable (DropDown style) combo box is used as the file name field.
                Find<ComboBox>(f, c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                Click("Open")(f);
            };
        }

        public static readonly Action<Form> Close = f => f.Close();
    }
}
