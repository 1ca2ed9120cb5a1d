using System;
using System.Reflection;
using System.Windows.Forms;

namespace SyreLix.Shared
{
    /// <summary>
    /// Creates the translator's Controller once and runs the main forms it returns. The
    /// Controller registers itself with TranslationPublisher; when a translation closes the
    /// current main form it sets KeepRunning, and the next form (of the version the publisher
    /// now holds) is run in its place. The translator library is loaded by name, as it builds
    /// on this one.
    /// </summary>
    public sealed class TranslatorSingleton
    {
        /// <summary>
        /// The Controller class and the assembly that holds it.
        /// </summary>
        public const string ControllerTypeName = "Translator.Controller, Translator";

        private static TranslatorSingleton instance;
        private static readonly object instanceLock = new object();

        private readonly object controller;
        private readonly MethodInfo loadMainForm;
        private readonly PropertyInfo keepRunning;

        private TranslatorSingleton()
        {
            Type controllerType = Type.GetType(ControllerTypeName, true);
            controller = Activator.CreateInstance(controllerType);
            loadMainForm = controllerType.GetMethod("LoadMainForm", new Type[] { typeof(string) });
            keepRunning = controllerType.GetProperty("KeepRunning");
        }

        public static TranslatorSingleton Instance
        {
            get
            {
                lock (instanceLock)
                {
                    if (instance == null)
                        instance = new TranslatorSingleton();
                    return instance;
                }
            }
        }

        /// <summary>
        /// Runs the main form, opening fileName when it is not null, then each form that a
        /// translation asks for, until a form closes without one.
        /// </summary>
        public void Run(string fileName)
        {
            do
            {
                Form mainForm = (Form)loadMainForm.Invoke(controller, new object[] { fileName });
                fileName = null;
                Application.Run(mainForm);
            }
            while ((bool)keepRunning.GetValue(controller, null));
        }
    }
}
