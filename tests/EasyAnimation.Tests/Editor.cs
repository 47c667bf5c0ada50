using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using easyAnimation;
using easyAnimation.Ctrl;
using EasyAnimation.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace EasyAnimation.Tests
{
    /// <summary>
    /// Starts the editor as Program.Main does (the form, shown), reaches its parts and answers
    /// the modal dialogs it opens.
    /// </summary>
    internal static class Editor
    {
        private const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        public static string AppPath
        {
            get { return Path.GetDirectoryName(Application.ExecutablePath); }
        }

        /// <summary>
        /// Shows the main form; the demo message that Load shows for the runner's own command
        /// line arguments is closed.
        /// </summary>
        public static FrmEsgAni Start()
        {
            FrmEsgAni form = new FrmEsgAni();
            Dialogs(() => form.Show());
            Application.DoEvents();
            return form;
        }

        public static T Get<T>(object target, string name)
        {
            for (Type t = target.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo field = t.GetField(name, Any | BindingFlags.DeclaredOnly);
                if (field != null)
                    return (T)field.GetValue(target);
                PropertyInfo property = t.GetProperty(name, Any | BindingFlags.DeclaredOnly);
                if (property != null)
                    return (T)property.GetValue(target);
            }
            throw new MissingMemberException(name);
        }

        public static object Call(object target, string name, params object[] args)
        {
            for (Type t = target.GetType(); t != null; t = t.BaseType)
            {
                MethodInfo method = t.GetMethods(Any | BindingFlags.DeclaredOnly)
                    .FirstOrDefault(m => m.Name == name && m.GetParameters().Length == args.Length &&
                        m.GetParameters().Select((p, i) => args[i] == null || p.ParameterType.IsInstanceOfType(args[i])).All(ok => ok));
                if (method != null)
                {
                    try
                    {
                        return method.Invoke(target, args);
                    }
                    catch (TargetInvocationException e)
                    {
                        throw e.InnerException;
                    }
                }
            }
            throw new MissingMethodException(name);
        }

        /// <summary>
        /// Runs the action; each modal window it opens is handed to answer (by default closed)
        /// and its text is returned: a message box by its message, other windows by their title.
        /// </summary>
        public static List<string> Dialogs(Action action, Action<Form> answer = null)
        {
            List<string> seen = new List<string>();
            HashSet<Form> handled = new HashSet<Form>();
            Timer timer = new Timer();
            timer.Interval = 100;
            timer.Tick += delegate
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal && !handled.Contains(f)).ToList())
                {
                    handled.Add(form);
                    FieldInfo message = form.GetType().GetField("msgbox_text", Any);
                    seen.Add(message != null ? (string)message.GetValue(form) : form.Text);
                    if (answer != null && message == null)
                        answer(form);
                    else
                        form.Close();
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Dispose();
            }
            return seen;
        }

        /// <summary>
        /// Answers a file dialog with the file name, as if typed and confirmed.
        /// </summary>
        public static Action<Form> FileName(string fileName)
        {
            return form =>
            {
                FileDialog dialog = Get<FileDialog>(form, "owner");
                Get<ComboBox>(dialog, "fileNameComboBox").Text = fileName;
                Get<Button>(dialog, "openSaveButton").PerformClick();
            };
        }

        /// <summary>
        /// A click as the control raises it, reaching the handlers the designer wired.
        /// </summary>
        public static void Click(Control control)
        {
            Call(control, "OnClick", EventArgs.Empty);
        }

        public static void Mouse(Control control, string what, int x, int y, MouseButtons button = MouseButtons.Left)
        {
            Call(control, "OnMouse" + what, new MouseEventArgs(button, 1, x, y, 0));
        }

        /// <summary>
        /// Presses at from, moves to to and releases there.
        /// </summary>
        public static void Drag(Control control, Point from, Point to)
        {
            Mouse(control, "Down", from.X, from.Y);
            Mouse(control, "Move", (from.X + to.X) / 2, (from.Y + to.Y) / 2);
            Mouse(control, "Move", to.X, to.Y);
            Mouse(control, "Up", to.X, to.Y);
        }

        /// <summary>
        /// Drops the list item with the id onto the scene at the client point, as a drag from
        /// the list ends.
        /// </summary>
        public static Tool Drop(FrmEsgAni form, string list, int id, int x, int y)
        {
            Scene scene = Get<Scene>(form, "scene");
            PlayerListItem item = Get<PlayerList>(form, list).GetPlayerListItem(id);
            Point screen = scene.PointToScreen(new Point(x, y));
            Call(scene, "OnDragDrop", new DragEventArgs(new DataObject("PlayerListItem", item), 0, screen.X, screen.Y, DragDropEffects.Copy, DragDropEffects.Copy));
            return scene.GetTools().Last();
        }

        public static Point Centre(Tool tool)
        {
            return new Point(tool.CurrentPositionZoomed.X + tool.Width / 2, tool.CurrentPositionZoomed.Y + tool.Height / 2);
        }

        public static string[] LangMsg(FrmEsgAni form)
        {
            return Get<string[]>(form, "langMsg");
        }
    }
}
