// Stand-in for the DevExpress WinForms controls, because no package registry serves them.
// Written from the calls of this project's forms (002_ZenmeTixTerminaPresentation/src);
// it is not DevExpress code.

using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraSplashScreen
{
    // Shows a splash form (static ShowForm / CloseForm) or the wait form given to the
    // constructor (ShowWaitForm / CloseWaitForm) as a plain modeless window on the calling thread.
    public class SplashScreenManager : Component
    {
        private static Form _splash;
        private readonly Form _parent;
        private readonly Type _waitFormType;
        private Form _waitForm;

        public SplashScreenManager(Form parentForm, Type waitFormType, bool useFadeIn, bool useFadeOut)
        {
            _parent = parentForm;
            _waitFormType = waitFormType;
        }

        public static void ShowForm(Type splashFormType)
        {
            CloseForm();
            _splash = Open(splashFormType, null);
        }

        public static void CloseForm()
        {
            if (_splash != null && !_splash.IsDisposed) _splash.Close();
            _splash = null;
        }

        public void ShowWaitForm()
        {
            CloseWaitForm();
            _waitForm = Open(_waitFormType, _parent);
        }

        public void CloseWaitForm()
        {
            if (_waitForm != null && !_waitForm.IsDisposed) _waitForm.Close();
            _waitForm = null;
        }

        private static Form Open(Type formType, Form owner)
        {
            Form form = (Form)Activator.CreateInstance(formType);
            form.StartPosition = owner != null ? FormStartPosition.CenterParent : FormStartPosition.CenterScreen;
            form.ShowInTaskbar = false;
            if (owner != null && owner.IsHandleCreated && owner.Visible) form.Show(owner);
            else form.Show();
            form.Refresh();
            return form;
        }
    }
}
