/*
 * Opens add-in forms, reaches their private fields and methods by reflection, and answers the
 * modal dialogs they open. Each Harness makes its own temp folder with a Desktop inside, snapshots
 * the files beside the add-in, resets the active selection and PLC program, and starts a timer
 * whose Answer handler fills or closes message boxes and common dialogs while a click is still
 * running. Dispose undoes all of this in reverse.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Tecnomatix.Engineering;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GARLALIX.Tests
{
    /// <summary>
    /// Drives forms as a user would: private controls and handlers by name, and a timer that
    /// answers the modal dialogs a click opens, recording each message shown.
    /// </summary>
    public sealed class Harness : IDisposable
    {
        /// <summary>
        /// Lets a single lookup find public, private, instance and static members alike.
        /// </summary>
        private const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;
        /// <summary>
        /// A Windows Forms timer ticks on the UI thread, also inside the loop a modal dialog runs,
        /// so Answer can act while ShowDialog is still waiting.
        /// </summary>
        private readonly Timer timer = new Timer { Interval = 100 };
        /// <summary>
        /// Start-of-test contents of the add-in folder's .xml and .xls files, keyed by full path,
        /// for Dispose to write back.
        /// </summary>
        private readonly Dictionary<string, byte[]> kept = new Dictionary<string, byte[]>();
        /// <summary>
        /// Every file in the add-in folder at start; any other file found there on Dispose is
        /// deleted.
        /// </summary>
        private readonly string[] keptBefore;

        /// <summary>
        /// Text of each message box Answer saw, in order; it is never cleared, so callers compare
        /// counts.
        /// </summary>
        public List<string> Messages { get; } = new List<string>();
        /// <summary>The folder a folder dialog is answered with; null cancels it.</summary>
        public string Folder { get; set; }
        /// <summary>The file an open-file dialog is answered with.</summary>
        public string File { get; set; }
        /// <summary>Answer Yes to a question; otherwise it is closed (No/Cancel).</summary>
        public bool Yes { get; set; }
        public string Desktop { get; }
        public string Temp { get; }
        public static string AddInFolder => Path.GetDirectoryName(PublicFunc.GetWinPath("x"));

        public Harness()
        {
            // The GUID in "N" form is 32 hex digits without hyphens, so each harness gets its own
            // folder.
            Temp = Path.Combine(Path.GetTempPath(), "garlalix-" + Guid.NewGuid().ToString("N"));
            Desktop = Path.Combine(Temp, "Desktop");
            Directory.CreateDirectory(Desktop);
            // Points the desktop variable into Temp, so output resolved through it lands where
            // tests can check it and Dispose removes it.
            Environment.SetEnvironmentVariable("XDG_DESKTOP_DIR", Desktop);
            // The files beside the add-in are put back as they were when the test ends.
            keptBefore = Directory.GetFiles(AddInFolder);
            foreach (string file in keptBefore.Where(f => f.EndsWith(".xml") || f.EndsWith(".xls")))
                kept[file] = System.IO.File.ReadAllBytes(file);
            // Clears shared application state so a previous test's selection or PLC program cannot
            // leak in.
            TxApplication.ActiveSelection.Clear();
            TxApplication.ActiveDocument.PlcProgramRoot.CurrentPlcProgram = new TxPlcProgram();
            timer.Tick += Answer;
            timer.Start();
        }

        public void Dispose()
        {
            timer.Stop();
            // Copies the list first, because closing a form removes it from OpenForms while it is
            // being walked.
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                form.Close();
            foreach (string file in Directory.GetFiles(AddInFolder).Except(keptBefore))
                System.IO.File.Delete(file);
            // Only .xml and .xls contents are put back; files added during the test were already
            // deleted above.
            foreach (var file in kept)
                System.IO.File.WriteAllBytes(file.Key, file.Value);
            Directory.Delete(Temp, true);
        }

        public static T Get<T>(object owner, string name)
        {
            // Walks up the base types because GetField with NonPublic does not return private
            // fields declared on a base class.
            for (Type type = owner.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, Any);
                if (field != null)
                    return (T)field.GetValue(owner);
            }
            throw new MissingMemberException(owner.GetType().Name, name);
        }

        public static object Call(object owner, string name, params object[] args)
        {
            for (Type type = owner.GetType(); type != null; type = type.BaseType)
            {
                // Each level is searched as in Get; a name overloaded at one level makes GetMethod
                // throw AmbiguousMatchException, so names passed here must be unique per type.
                MethodInfo method = type.GetMethod(name, Any);
                if (method != null)
                    return method.Invoke(owner, args);
            }
            throw new MissingMemberException(owner.GetType().Name, name);
        }

        /// <summary>Clicks a button and returns the messages it showed.</summary>
        public List<string> Click(Form form, string button)
        {
            // Answer appends while PerformClick waits in a modal loop, so what is added after this
            // count belongs to the click; a click that shows nothing returns an empty list.
            int before = Messages.Count;
            Get<Button>(form, button).PerformClick();
            return Messages.Skip(before).ToList();
        }

        /// <summary>
        /// Shows the form. .NET raises TextChanged when a drop-down list changes its selection and
        /// Mono does not, so the selection change is passed on as TextChanged.
        /// </summary>
        public static T Show<T>(T form) where T : Form
        {
            // Only DropDownList combos are rewired, each getting an extra handler that calls its
            // protected OnTextChanged.
            foreach (ComboBox combo in All<ComboBox>(form).Where(c => c.DropDownStyle == ComboBoxStyle.DropDownList))
                combo.SelectedIndexChanged += (s, e) => Call(combo, "OnTextChanged", EventArgs.Empty);
            form.Show();
            // Runs pending messages so the form has finished showing before the test touches its
            // controls.
            Application.DoEvents();
            return form;
        }

        /// <summary>
        /// Depth-first over every descendant of parent, parent excluded; each match is yielded
        /// before its own children.
        /// </summary>
        private static IEnumerable<T> All<T>(Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                if (child is T found)
                    yield return found;
                foreach (T inner in All<T>(child))
                    yield return inner;
            }
        }

        private void Answer(object sender, EventArgs e)
        {
            // A snapshot again, because answering closes forms while they are being listed.
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                string type = form.GetType().FullName;
                // Forms are told apart by full type name, since these dialog form types are not
                // public.
                if (type == "System.Windows.Forms.MessageBox+MessageBoxForm")
                {
                    // The text is recorded before answering, so a question answered Yes is
                    // recorded too.
                    Messages.Add(Get<string>(form, "msgbox_text"));
                    // Setting DialogResult on a modal form ends its ShowDialog with that value;
                    // Close ends it without Yes.
                    if (Yes)
                        form.DialogResult = DialogResult.Yes;
                    else
                        form.Close();
                }
                else if (type == "System.Windows.Forms.CommonDialog+DialogForm")
                {
                    object dialog = Get<object>(form, "owner");
                    // A folder dialog is accepted only when Folder is set; with Folder null it
                    // falls through and is closed, which cancels it.
                    if (dialog is FolderBrowserDialog folderDialog && Folder != null)
                    {
                        folderDialog.SelectedPath = Folder;
                        form.DialogResult = DialogResult.OK;
                    }
                    else if (dialog is FileDialog && File != null)
                    {
                        // Types the file name into the dialog's own box and runs its open/save
                        // handler, the same path as pressing its button.
                        Get<ComboBox>(dialog, "fileNameComboBox").Text = File;
                        Call(dialog, "OnClickOpenSaveButton", null, EventArgs.Empty);
                    }
                    else
                    {
                        form.Close();
                    }
                }
            }
        }
    }
}
