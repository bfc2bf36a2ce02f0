using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace LantaTo.Tests
{
    /// <summary>
    /// Reaches the private members of the program's forms, builds config files and answers the
    /// modal dialogs they open.
    /// </summary>
    static class TestSupport
    {
        public static T Get<T>(object obj, string name)
        {
            return (T)obj.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(obj);
        }

        public static object Call(object obj, string name, params object[] args)
        {
            foreach (MethodInfo m in obj.GetType().GetMethods(BindingFlags.NonPublic | BindingFlags.Instance))
            {
                if (m.Name == name && m.GetParameters().Length == args.Length)
                    return m.Invoke(obj, args);
            }
            throw new MissingMethodException(name);
        }

        /// <summary>
        /// Signature, little-endian length, then each entry as little-endian offset, length and
        /// bytes.
        /// </summary>
        public static byte[] ConfigFile(params object[] offsetsAndBytes)
        {
            List<byte> body = new List<byte>();
            for (int i = 0; i < offsetsAndBytes.Length; i += 2)
            {
                byte[] data = (byte[])offsetsAndBytes[i + 1];
                body.AddRange(BitConverter.GetBytes((ushort)(int)offsetsAndBytes[i]));
                body.Add((byte)data.Length);
                body.AddRange(data);
            }
            List<byte> file = new List<byte>(new byte[] { 0x55, 0xAB, 0x23, 0x87 });
            file.AddRange(BitConverter.GetBytes((ushort)body.Count));
            file.AddRange(body);
            return file.ToArray();
        }

        public static string WriteTempFile(string name, byte[] data)
        {
            string dir = Path.Combine(Path.GetTempPath(), "lantato-tests");
            Directory.CreateDirectory(dir);
            string path = Path.Combine(dir, name);
            File.WriteAllBytes(path, data);
            return path;
        }

        /// <summary>
        /// The program with no saved chip or folder, its window shown.
        /// </summary>
        public static Main NewMainWindow()
        {
            Utils.InfoSaveManager.deleteChipSetting();
            Utils.InfoSaveManager.deleteSpecialFolder();
            Main main = new Main();
            main.Show();
            Application.DoEvents();
            return main;
        }

        public static TreeNode FindNode(TreeNodeCollection nodes, string text)
        {
            foreach (TreeNode node in nodes)
            {
                if (node.Text == text)
                    return node;
                TreeNode found = FindNode(node.Nodes, text);
                if (found != null)
                    return found;
            }
            return null;
        }

        /// <summary>
        /// While open runs, answers each modal form that match accepts, in turn: runs action on it,
        /// or without an action closes it with result. Returns the texts of the forms' controls.
        /// </summary>
        public static List<string> AnswerModal(Func<Form, bool> match, Action<Form> action, Action open, DialogResult result = DialogResult.OK)
        {
            List<string> texts = new List<string>();
            HashSet<Form> answered = new HashSet<Form>();
            Timer timer = new Timer();
            timer.Interval = 50;
            timer.Tick += delegate
            {
                foreach (Form form in Application.OpenForms)
                {
                    if (form.Modal && form.Visible && !answered.Contains(form) && match(form))
                    {
                        answered.Add(form);
                        collectTexts(form, texts);
                        if (action != null)
                        {
                            action(form);
                        }
                        else
                        {
                            form.DialogResult = result;
                            form.Close();
                        }
                        return;
                    }
                }
            };
            timer.Start();
            open();
            timer.Stop();
            timer.Dispose();
            return texts;
        }

        /// <summary>
        /// Clicks the button with this text once the current event is handled, so that a modal form
        /// it opens can be answered too.
        /// </summary>
        public static void ClickButton(Control parent, string text)
        {
            foreach (Control control in parent.Controls)
            {
                if (control is Button && control.Text == text)
                    control.BeginInvoke((Action)((Button)control).PerformClick);
                else
                    ClickButton(control, text);
            }
        }

        private static void collectTexts(Control control, List<string> texts)
        {
            texts.Add(control.Text);
            foreach (FieldInfo field in control.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance))
            {
                if (field.FieldType == typeof(string) && field.GetValue(control) != null)
                    texts.Add((string)field.GetValue(control));
            }
            foreach (Control child in control.Controls)
                collectTexts(child, texts);
        }
    }
}
