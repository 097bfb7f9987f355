/*
 * Lets the UI tests act as a user would: finding controls in the tree, clicking ribbon buttons and
 * answering windows that appear later. A click that opens a modal window does not return until
 * that window closes, so each answer is set up beforehand as a WinForms timer polling every 100
 * ms. That timer runs on the UI thread inside the modal loop. MeterStandIn runs a bash script that
 * serves meter records on a linked path and is driven through its standard input. Parallel runs
 * are off for the whole assembly because the tests share open forms, static state and device
 * paths.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace CholesterolInformationManager.Tests
{
    /// <summary>
    /// Works the program's windows as a user does: clicks buttons and answers modal dialogs.
    /// </summary>
    internal static class Ui
    {
        /// <summary>
        /// Depth-first in Controls order: each control is checked before its children, the first
        /// match wins, and the result is null when nothing matches.
        /// </summary>
        public static T Find<T>(Control root, Predicate<T> match) where T : Control
        {
            foreach (Control control in root.Controls)
            {
                T found = control as T;
                if (found != null && match(found))
                {
                    return found;
                }
                found = Find(control, match);
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }

        /// <summary>
        /// Finds a button, bringing its ribbon page to the front as a user does before a click.
        /// </summary>
        public static Button Button(Control root, string text)
        {
            // Text is trimmed so padded labels match; the first button with that text wins.
            Button button = Find<Button>(root, b => b.Text.Trim() == text);
            // Walks up from the button and selects each TabPage it sits in, bringing its page to
            // the front; with no button found it selects nothing and returns null.
            for (Control parent = button == null ? null : button.Parent; parent != null; parent = parent.Parent)
            {
                TabPage page = parent as TabPage;
                if (page != null)
                {
                    ((TabControl)page.Parent).SelectedTab = page;
                }
            }
            return button;
        }

        /// <summary>
        /// Once the condition holds, runs the action on the UI thread.
        /// </summary>
        public static void When(Func<bool> condition, Action action)
        {
            // A Windows Forms timer ticks on the thread running the message loop, so the condition
            // and action can use controls directly, even during a modal dialog.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 100;
            timer.Tick += delegate
            {
                if (condition())
                {
                    // Disposed before the action runs, so the action happens once even if it opens
                    // a modal loop in which the timer would tick again.
                    timer.Dispose();
                    action();
                }
            };
            timer.Start();
        }

        public static void WhenShown(string typeName, Action<Form> action)
        {
            Func<Form> shown = () => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == typeName && f.Visible);
            // The form is looked up again in the action, which runs on the same tick right after
            // the condition held.
            When(() => shown() != null, () => action(shown()));
        }

        /// <summary>
        /// Answers the next message box and records its caption.
        /// </summary>
        public static void Answer(List<string> captions, DialogResult result)
        {
            WhenShown("MessageBoxForm", box =>
            {
                captions.Add(box.Text);
                // Setting DialogResult on a modal form closes it with that result.
                box.DialogResult = result;
            });
        }
    }

    /// <summary>
    /// Runs the meter stand-in on a pseudo-terminal linked as a USB serial port.
    /// </summary>
    internal sealed class MeterStandIn : IDisposable
    {
        private readonly Process process;
        private readonly string link;

        public MeterStandIn(string link)
        {
            string root = Path.GetDirectoryName(typeof(MeterStandIn).Assembly.Location);
            // Climbs from the test assembly's folder to the first one holding stubs; the script
            // paths below are relative to it.
            while (!Directory.Exists(Path.Combine(root, "stubs")))
            {
                root = Path.GetDirectoryName(root);
            }
            this.link = link;
            ProcessStartInfo start = new ProcessStartInfo("bash");
            start.Arguments = string.Format("stubs/meter/meter.sh stubs/meter/records.txt {0}", link);
            start.WorkingDirectory = root;
            start.UseShellExecute = false;
            // Standard input stands for the meter's key and cord: a line presses upload, and
            // closing it unplugs the meter.
            start.RedirectStandardInput = true;
            start.RedirectStandardError = true;
            process = Process.Start(start);
            // Waits up to 50 times 100 ms for the script to create the link, then carries on
            // whether or not it exists.
            for (int i = 0; i < 50 && !File.Exists(link); i++)
            {
                Thread.Sleep(100);
            }
        }

        public void PressUploadKey()
        {
            process.StandardInput.WriteLine();
            process.StandardInput.Flush();
        }

        public void Unplug()
        {
            // Closing input ends the script. It then waits up to 5 s for the exit and up to about
            // 5 s more for the link to vanish, so the next test can use the same path.
            process.StandardInput.Close();
            process.WaitForExit(5000);
            for (int i = 0; i < 50 && File.Exists(link); i++)
            {
                Thread.Sleep(100);
            }
        }

        public void Dispose()
        {
            // Unplugs only while the script still runs, so an earlier Unplug is not repeated.
            if (!process.HasExited)
            {
                Unplug();
            }
        }
    }
}
