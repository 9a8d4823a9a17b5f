// Part of the stand-ins for the outside tool set. Form1 starts them as "<folder>\bin\<tool>.exe";
// under Mono that path keeps its backslashes, and the runtime then looks for their libraries
// in the wrong folder: here they are loaded from beside the program instead.
using System;
using System.IO;
using System.Reflection;

namespace Stubs
{
    static class Libraries
    {
        public static void LoadBesideProgram()
        {
            string dir = Path.GetDirectoryName(typeof(Libraries).Assembly.Location.Replace('\\', Path.DirectorySeparatorChar));
            AppDomain.CurrentDomain.AssemblyResolve += delegate (object sender, ResolveEventArgs e)
            {
                string file = Path.Combine(dir, new AssemblyName(e.Name).Name + ".dll");
                return File.Exists(file) ? Assembly.LoadFrom(file) : null;
            };
        }
    }
}
