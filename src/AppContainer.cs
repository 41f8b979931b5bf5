/*
 * Holds one application object, one Computer and one MyForms for the whole process, each created
 * when the class is first used and handed out through read-only properties. MyForms keeps one form
 * of each kind and makes a new one once the last has been closed and disposed.
 */
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic.Devices;

/// <summary>
/// VB's My: the application object, the computer and the forms' default instances.
/// </summary>
[StandardModule]
internal static class AppContainer
{
    private static readonly TormeZa.My.MyApplication application = new TormeZa.My.MyApplication();

    private static readonly Computer computer = new Computer();

    private static readonly MyForms forms = new MyForms();

    internal static TormeZa.My.MyApplication Application
    {
        get { return application; }
    }

    internal static Computer Computer
    {
        get { return computer; }
    }

    internal static MyForms Forms
    {
        get { return forms; }
    }

    internal sealed class MyForms
    {
        /// <summary>
        /// Each field stays null until its property is first read.
        /// </summary>
        private Form1 m_FrmLogin;
        private SplashCheckout m_SplashCheckout;
        private SpintaxG m_SpintaxG;
        private Seletor m_Seletor;
        private GoogleSearchForm m_GoogleSearchForm;

        public Form1 FrmLogin
        {
            get { return Create(ref m_FrmLogin); }
        }

        public SplashCheckout SplashCheckout
        {
            get { return Create(ref m_SplashCheckout); }
        }

        public SpintaxG SpintaxG
        {
            get { return Create(ref m_SpintaxG); }
        }

        public Seletor Seletor
        {
            get { return Create(ref m_Seletor); }
        }

        public GoogleSearchForm GoogleSearchForm
        {
            get { return Create(ref m_GoogleSearchForm); }
        }

        // VB's default-instance rule: a new form when the last one is null or disposed.
        private static T Create<T>(ref T instance) where T : Form, new()
        {
            // A disposed form cannot be shown again, so a closed Seletor, for example, is replaced
            // on the next read by a new one.
            if (instance == null || instance.IsDisposed)
            {
                // Because instance is passed by ref, the new form is written back into the
                // caller's field, such as m_Seletor, so later reads return that same form.
                instance = new T();
            }
            return instance;
        }
    }
}
