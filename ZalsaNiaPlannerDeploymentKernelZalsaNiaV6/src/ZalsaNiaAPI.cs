/*
 * Wraps a COM automation object created from a ProgID and drives it entirely through late-bound
 * reflection calls. ConnectToApplication must run first and succeed, because it sets both the type
 * and instance fields that every other method dereferences. Callers pass arguments by pushing
 * strings or integers onto the application's stack. They then run a macro by path with
 * ExecuteMacroKeepStack and pop the results back as strings or integers.
 */
using System;

namespace ZalsaNia.Planner.Deployment.Kernel.ZalsaNiaV6
{
    public class ZalsaNiaAPI
    {
        private object zalsaNiaAPIObject;
        private Type zalsaNiaAPIType;

        public ZalsaNiaAPI()
        {
            this.zalsaNiaAPIObject = null;
            this.zalsaNiaAPIType = null;

        }

        public bool ConnectToApplication(bool inVisible)
        {
            try
            {
                // If the ProgID is not registered, GetTypeFromProgID returns null, so
                // CreateInstance throws and control lands in the catch below.
                zalsaNiaAPIType = Type.GetTypeFromProgID("ZalsaNia.Application");
                zalsaNiaAPIObject = Activator.CreateInstance(zalsaNiaAPIType);

                zalsaNiaAPIType.InvokeMember("Visible", System.Reflection.BindingFlags.SetProperty, null, this.zalsaNiaAPIObject, new object[] { inVisible });

                return true;


            }
            catch (Exception ex)
            {
                // Failures are shown in a modal message box and not rethrown, so the caller only
                // sees false.
                System.Windows.Forms.MessageBox.Show(ex.Message, System.Windows.Forms.Application.ProductName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);

                return false;
            }
        }


        public void PushString(string inValue)
        {
            this.zalsaNiaAPIType.InvokeMember("PushStringOnStack", System.Reflection.BindingFlags.InvokeMethod, null, zalsaNiaAPIObject, new object[] { inValue });

        }
        public void PushInteger(int inValue)
        {
            this.zalsaNiaAPIType.InvokeMember("PushIntegerOnStack", System.Reflection.BindingFlags.InvokeMethod, null, this.zalsaNiaAPIObject, new object[] { inValue });

        }
        public void ExecuteMacroKeepStack(string inLipPath)
        {
            this.zalsaNiaAPIType.InvokeMember("ExecuteMacroKeepStack", System.Reflection.BindingFlags.InvokeMethod, null, this.zalsaNiaAPIObject, new object[] { inLipPath });

        }

        public string PopString()
        {
            return this.zalsaNiaAPIType.InvokeMember("GetStringFromStack", System.Reflection.BindingFlags.InvokeMethod, null, this.zalsaNiaAPIObject, null).ToString();
        }

        public int PopInteger()
        {
            // Convert.ToInt32 converts whatever numeric or string value the COM call returns, and
            // a null result becomes 0.
            return Convert.ToInt32(this.zalsaNiaAPIType.InvokeMember("GetIntegerFromStack", System.Reflection.BindingFlags.InvokeMethod, null, this.zalsaNiaAPIObject, null));
        }
    }
}
