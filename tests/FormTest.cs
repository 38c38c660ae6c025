/*
 * Base of every form test. The constructor shows a new Form1 and starts a 50 ms timer that closes
 * every other open form, keeping its msgbox_text field in Messages, so a message box never blocks
 * a click. Find and Click locate controls by name anywhere in the control tree, and Pump runs the
 * message loop. Dispose puts the scanner's feeder and attachment back. Tests run one at a time
 * because SimulatedScanner is static.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CyUSB;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace AlsaRix.Tests
{
    /// <summary>
    /// Opens Form1 as the program does, clicks through it as a user would and closes the message boxes it
    /// shows, keeping their texts.
    /// </summary>
    public abstract class FormTest : IDisposable
    {
        protected const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;
        protected readonly Form1 Form = new Form1();
        protected readonly List<string> Messages = new List<string>();
        /// <summary>
        /// A Windows Forms timer: its Tick runs on the UI thread, also inside a modal box's own
        /// message loop, which is how a box opened in the middle of a click gets closed.
        /// </summary>
        private readonly Timer Closer = new Timer { Interval = 50 };

        protected FormTest()
        {
            this.Closer.Tick += delegate
            {
                // ToList copies the forms first, since closing one changes Application.OpenForms
                // while it is being enumerated.
                foreach (Form Box in Application.OpenForms.Cast<Form>().Where(f => f != this.Form).ToList())
                {
                    this.Messages.Add((string)Box.GetType().GetField("msgbox_text", All).GetValue(Box));
                    Box.Close();
                }
            };
            this.Closer.Start();
            this.Form.Show();
            // Lets posted messages, such as the device list's attach events, run before the test
            // starts.
            this.Pump(50);
        }

        protected T Find<T>(string Name) where T : Control
        {
            // Takes the first match; a name with no match throws.
            return (T)this.Form.Controls.Find(Name, true)[0];
        }

        protected object Field(object Owner, string Name)
        {
            return Owner.GetType().GetField(Name, All).GetValue(Owner);
        }

        /// <summary>
        /// Shows the tab pages that hold the control, as a user would, and clicks it.
        /// </summary>
        protected void Click(string Name)
        {
            Control Target = this.Find<Control>(Name);
            // Selects every enclosing tab page, walking up to the form, so nested tab controls all
            // show the page that holds the target.
            for (Control Page = Target; Page != null; Page = Page.Parent)
            {
                if (Page is TabPage)
                {
                    ((TabControl)Page.Parent).SelectedTab = (TabPage)Page;
                }
            }
            ((Button)Target).PerformClick();
            this.Pump(20);
        }

        protected void Pump(int Milliseconds)
        {
            DateTime End = DateTime.Now.AddMilliseconds(Milliseconds);
            do
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(5);
            }
            while (DateTime.Now < End);
        }

        /// <summary>
        /// Only the feeder and the attachment are reset. A test that changes counters, options or
        /// service mode must restore them itself.
        /// </summary>
        public void Dispose()
        {
            this.Form.Close();
            this.Closer.Dispose();
            SimulatedScanner.Feeder = new Sheet(210, 297);
            SimulatedScanner.Attach();
            this.Pump(20);
        }
    }
}
