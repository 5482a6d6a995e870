using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace VeldaRen.Tests
{
    /// <summary>
    /// Drives the real main window as Program creates it: clicks its menu items and buttons,
    /// reads its fields, and answers the modal windows that a click opens.
    /// </summary>
    public sealed class Harness : IDisposable
    {
        public const string Ns = "urn:skogforsk:stanford2010";
        public static readonly XNamespace X = Ns;
        public readonly Form1 Form;
        readonly Queue<Action<Form>> answers = new Queue<Action<Form>>();
        readonly List<string> seen = new List<string>();
        readonly Timer timer = new Timer();
        Exception failure;

        public Harness()
        {
            Form = new Form1();
            Form.Show();
            Application.DoEvents();
            timer.Interval = 50;
            timer.Tick += (s, e) => AnswerModal();
        }

        /// <summary>Texts of the message boxes and titles of the dialogs answered so far.</summary>
        public IList<string> Seen { get { return seen; } }

        public T Get<T>(string field)
        {
            return (T)typeof(Form1).GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(Form);
        }

        public void Set(string field, object value)
        {
            typeof(Form1).GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(Form, value);
        }

        /// <summary>Calls one of the window's event handlers, as its control would.</summary>
        public void Raise(string handler, object sender, EventArgs args)
        {
            timer.Start();
            typeof(Form1).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Form, new object[] { sender, args });
            Done();
        }

        /// <summary>Ends a label edit of the selected node of a tree as its TreeView does.</summary>
        public void Rename(string tree, string label)
        {
            TreeView tv = Tree(tree);
            NodeLabelEditEventArgs args = new NodeLabelEditEventArgs(tv.SelectedNode, label);
            Raise(tree + "_AfterLabelEdit", tv, args);
            if (!args.CancelEdit) { args.Node.Text = label; }
        }

        /// <summary>Types a value into a grid cell as a user does.</summary>
        public static void Type(DataGridView grid, int row, int column, string text)
        {
            grid.CurrentCell = grid.Rows[row].Cells[column];
            grid.BeginEdit(true);
            grid.EditingControl.Text = text;
            grid.NotifyCurrentCellDirty(true);
            grid.EndEdit();
            Application.DoEvents();
        }

        /// <summary>Drops a node of a tree onto another node of it.</summary>
        public void Drag(string tree, TreeNode dragged, TreeNode target, string handler)
        {
            TreeView tv = Tree(tree);
            System.Drawing.Point p = tv.PointToScreen(new System.Drawing.Point(target.Bounds.X + 2, target.Bounds.Y + 2));
            Raise(handler, tv, new DragEventArgs(new DataObject(dragged), 0, p.X, p.Y, DragDropEffects.Move, DragDropEffects.Move));
        }

        public XDocument Doc { get { return Get<XDocument>("XHPRCMS"); } }
        public TreeView Tree(string name) { return Get<TreeView>(name); }
        public string Label(string name) { return Get<Label>(name).Text; }

        /// <summary>Queues what to do with the next modal window (message box or dialog).</summary>
        public Harness Then(Action<Form> answer)
        {
            answers.Enqueue(answer);
            return this;
        }

        /// <summary>Clicks a designer button or menu item; queued answers close what it opens.</summary>
        public void Click(string field)
        {
            timer.Start();
            object item = typeof(Form1).GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(Form);
            if (item is ToolStripItem) { ((ToolStripItem)item).PerformClick(); } else { ((Button)item).PerformClick(); }
            Done();
        }

        /// <summary>Ends a click: what failed inside a modal window fails the test here.</summary>
        void Done()
        {
            timer.Stop();
            Application.DoEvents();
            Exception f = failure;
            failure = null;
            if (f != null) { throw new InvalidOperationException("Failed in a modal window: " + f.Message, f); }
        }

        /// <summary>
        /// Answers the newest modal window with the next queued answer. An answer may open
        /// another modal window, which the next queued answer then closes; a modal window with no
        /// answer left is noted and closed, so that a test fails instead of hanging.
        /// </summary>
        void AnswerModal()
        {
            Form modal = Application.OpenForms.Cast<Form>().LastOrDefault(f => f != Form && f.Visible && f.Modal);
            if (modal == null || answering.Contains(modal)) { return; }
            answering.Add(modal);
            // Run after this tick: Mono fires no tick of a timer while its handler runs, and the
            // answer may open a modal window of its own.
            Form.BeginInvoke(new Action(() =>
            {
                seen.Add(MessageText(modal));
                if (answers.Count == 0) { seen[seen.Count - 1] = "unanswered: " + seen[seen.Count - 1]; modal.Close(); }
                else
                {
                    try { answers.Dequeue()(modal); }
                    catch (Exception e) { failure = failure ?? e; modal.Close(); }
                }
            }));
        }

        readonly HashSet<Form> answering = new HashSet<Form>();

        /// <summary>A message box's text (Mono keeps it in a field), else the window's title.</summary>
        public static string MessageText(Form modal)
        {
            FieldInfo text = modal.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
            return text != null ? (string)text.GetValue(modal) : modal.Text;
        }

        /// <summary>Presses the button with this text in a message box or dialog.</summary>
        public static void Press(Form modal, string text)
        {
            Find<Button>(modal, b => b.Text == text).PerformClick();
        }

        public static Action<Form> Pressing(string text) { return f => Press(f, text); }

        /// <summary>Fills Mono's file dialog: the file name box, then Open or Save.</summary>
        public static Action<Form> ChoosingFile(string path)
        {
            return f =>
            {
                Find<ComboBox>(f, c => c.DropDownStyle != ComboBoxStyle.DropDownList).Text = path;
                Press(f, Find<Button>(f, b => b.Text == "Open") != null ? "Open" : "Save");
            };
        }

        /// <summary>Opens a settings document through Arkiv > Öppna, answering what follows.</summary>
        public void Open(string path, params Action<Form>[] then)
        {
            Then(ChoosingFile(path));
            foreach (Action<Form> a in then) { Then(a); }
            Click("öppnaToolStripMenuItem");
        }

        /// <summary>Opens a copy of a template, changed first by edit, through Arkiv > Öppna.</summary>
        public void OpenEdited(string template, Action<XDocument> edit, params Action<Form>[] then)
        {
            XDocument doc = XDocument.Parse(Resource(template));
            edit(doc);
            Open(TempFile(doc.ToString(), ".xml"), then);
        }

        /// <summary>The n-th element of this name in the document.</summary>
        public XElement El(string name, int n = 0)
        {
            return Doc.Descendants(X + name).ElementAt(n);
        }

        /// <summary>Writes a temporary file and returns its path.</summary>
        public static string TempFile(string text, string extension)
        {
            string path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid().ToString("N") + extension);
            System.IO.File.WriteAllText(path, text);
            return path;
        }

        /// <summary>An embedded resource of the program, as Properties.Resources gives it.</summary>
        public static string Resource(string name)
        {
            return (string)typeof(Form1).Assembly.GetType("VeldaRen.Properties.Resources")
                .GetProperty(name, BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
        }

        public static T Find<T>(Control root, Func<T, bool> match) where T : Control
        {
            foreach (Control c in root.Controls)
            {
                if (c is T && match((T)c)) { return (T)c; }
                T inner = Find(c, match);
                if (inner != null) { return inner; }
            }
            return null;
        }

        public static T Field<T>(object owner, string field)
        {
            return (T)owner.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        /// <summary>Calls a private method of a dialog, as its control's event would.</summary>
        public static void Call(object owner, string method, params object[] args)
        {
            owner.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(owner, args);
            Application.DoEvents();
        }

        public void Dispose()
        {
            timer.Dispose();
            Form.Close();
            Form.Dispose();
            Application.DoEvents();
        }
    }
}
