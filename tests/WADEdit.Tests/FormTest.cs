using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WADEdit.Tests
{
    /// <summary>
    /// Each test builds its own WADs/ content beside the test assembly, where Form1 looks for it,
    /// and removes it after; Form1's private controls and handlers are reached by reflection.
    /// </summary>
    public abstract class FormTest : IDisposable
    {
        protected static readonly string Wads = Path.Combine(Application.StartupPath, "WADs");

        protected FormTest()
        {
            Dispose();
        }

        public void Dispose()
        {
            if (Directory.Exists(Wads)) Directory.Delete(Wads, true);
        }

        protected static string AddFile(string path, string text)
        {
            string file = Path.Combine(Wads, path);
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            File.WriteAllText(file, text);
            return file;
        }

        protected static T Get<T>(object obj, string name)
        {
            return (T)obj.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(obj);
        }

        protected static object Call(object obj, Type type, string name, params object[] args)
        {
            return type.GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(obj, args);
        }
    }
}
