/*
 * Starts the Windows Forms application with its main window and loads referenced libraries from
 * byte arrays stored in the project's resources. Each loaded assembly is cached under its resource
 * name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;

namespace DB1000Config_Beta001
{
    static class Program
    {
        static readonly Dictionary<string, Assembly> loadedAssemblies = new Dictionary<string, Assembly>();  //bereits geladene eingebettete Bibliotheken

        [STAThread]
        static void Main()
        {
            // The handler is attached before the main form is constructed, so any library the
            // form's code needs can already be loaded from the resources.
            AppDomain.CurrentDomain.AssemblyResolve += CurrentDomain_AssemblyResolve;
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new DB1000ConfigMain());
        }
        static Assembly CurrentDomain_AssemblyResolve(object sender, ResolveEventArgs args)
        {
            // A name such as "Foo.Bar, Culture=neutral" becomes "Foo_Bar" through this line and
            // the next one, which matches the key form of the resource entries.
            string dllName = args.Name.Contains(',') ? args.Name.Substring(0, args.Name.IndexOf(',')) : args.Name.Replace(".dll", "");

            dllName = dllName.Replace(".", "_");

            // Requests for names ending in "_resources" return null at once and are never looked
            // up in the resources.
            if (dllName.EndsWith("_resources")) return null;
            if (loadedAssemblies.TryGetValue(dllName, out Assembly loaded)) return loaded;

            ResourceManager RM = new ResourceManager("DB1000Config_Beta001.Properties.Resources", Assembly.GetExecutingAssembly());

            byte[] bytes = (byte[])RM.GetObject(dllName);
            if (bytes == null) return null;

            return loadedAssemblies[dllName] = Assembly.Load(bytes);
        }
    }
}
