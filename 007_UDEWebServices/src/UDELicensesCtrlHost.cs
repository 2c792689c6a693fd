/*
 * Every member goes through Ocx, so until AttachInterfaces has cast the hosted control to
 * IUDELicensesCtrl, each call throws InvalidActiveXStateException. The one exception is the
 * RLMActivationKey setter, which does nothing in that state. Members the interface declares are
 * called on it directly. The others go through InvokeByName, which calls the member by name on the
 * COM object and copies any out values back out of the argument array.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;
using UDELib;

namespace UDEWebServices
{
    /// <summary>
    /// ActiveX wrapper of the core's licence control UDELib.UDELicensesCtrlClass (the installed licence keys, the
    /// RLM host id and activation key), in the style of an AxImp wrapper. The members that the interop interface
    /// IUDELicensesCtrl does not declare (RLMHostID, RLMActivationKey, NumberOfLicenseKeys,
    /// GetLicenseKeyUsageDetails) are reached by name through the control's dispatch interface.
    /// </summary>
    [AxHost.Clsid("{9f7cad78-c00e-45f3-a671-9eaedb0a7e99}")]
    [DesignTimeVisible(true)]
    public class UDELicensesCtrlHost : AxHost
    {
        private IUDELicensesCtrl ocx;

        public UDELicensesCtrlHost() : base("9f7cad78-c00e-45f3-a671-9eaedb0a7e99")
        {
        }

        protected override void AttachInterfaces()
        {
            // If the cast fails, the exception is swallowed and ocx stays null, so the failure
            // only shows later as InvalidActiveXStateException from the first member used.
            try
            {
                ocx = (IUDELicensesCtrl)GetOcx();
            }
            catch (Exception)
            {
            }
        }

        private IUDELicensesCtrl Ocx(string member, ActiveXInvokeKind kind)
        {
            if (ocx == null)
            {
                throw new InvalidActiveXStateException(member, kind);
            }
            return ocx;
        }

        private object InvokeByName(string member, BindingFlags kind, object[] args, ActiveXInvokeKind invokeKind)
        {
            object control = Ocx(member, invokeKind);
            ParameterModifier[] modifiers = null;
            // Every argument after the first is marked by-ref so the control can write results
            // back into args. For example, GetLicenseKeyUsageDetails passes { key, null, null },
            // and indices 1 and 2 are marked. With no argument or a single one, no modifiers are
            // passed and everything goes by value.
            if (args.Length > 1)
            {
                var byRef = new ParameterModifier(args.Length);
                for (int i = 1; i < args.Length; i++)
                {
                    byRef[i] = true;
                }
                modifiers = new[] { byRef };
            }
            // On a COM object, InvokeMember resolves the member by name through its dispatch
            // interface, which is how members missing from IUDELicensesCtrl are reached.
            return control.GetType().InvokeMember(member, kind, null, control, args, modifiers, null, null);
        }

        /// <summary>Hands the control the workspace it reads the licences through.</summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public object Init
        {
            set { Ocx("Init", ActiveXInvokeKind.MethodInvoke).Init(value); }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string RLMHostID
        {
            get { return (string)InvokeByName("RLMHostID", BindingFlags.GetProperty, new object[0], ActiveXInvokeKind.PropertyGet); }
        }

        /// <summary>The RLM activation key kept by the control. A key set before the control exists has nowhere to go.</summary>
        public string RLMActivationKey
        {
            get { return (string)InvokeByName("RLMActivationKey", BindingFlags.GetProperty, new object[0], ActiveXInvokeKind.PropertyGet); }
            set
            {
                // Unlike the getter, which throws when the control is missing, the setter drops
                // the value.
                if (ocx != null)
                {
                    InvokeByName("RLMActivationKey", BindingFlags.SetProperty, new object[] { value }, ActiveXInvokeKind.PropertySet);
                }
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int NumberOfLicenseKeys
        {
            get { return (int)InvokeByName("NumberOfLicenseKeys", BindingFlags.GetProperty, new object[0], ActiveXInvokeKind.PropertyGet); }
        }

        public string GetLicenseKey(int lIndex)
        {
            return Ocx("GetLicenseKey", ActiveXInvokeKind.MethodInvoke).GetLicenseKey(lIndex);
        }

        public void GetLicenseKeyDetails(string key, out string architecture, out string serialNo, out string featureFlags, out string date)
        {
            // The interface names this call CrackLicenseKey; this method only exposes it under
            // another name.
            Ocx("GetLicenseKeyDetails", ActiveXInvokeKind.MethodInvoke).CrackLicenseKey(key, out architecture, out serialNo, out featureFlags, out date);
        }

        public void GetLicenseKeyUsageDetails(string key, out string kindOfKey, out string keyValidation)
        {
            var args = new object[] { key, null, null };
            InvokeByName("GetLicenseKeyUsageDetails", BindingFlags.InvokeMethod, args, ActiveXInvokeKind.MethodInvoke);
            // The by-ref results come back in the same args array, not through out parameters, so
            // they are read after the call; a value that is not a string makes the cast throw.
            kindOfKey = (string)args[1];
            keyValidation = (string)args[2];
        }

        public bool CheckRLMActivationKey(string key)
        {
            return Ocx("CheckRLMActivationKey", ActiveXInvokeKind.MethodInvoke).CheckRLMActivationKey(key);
        }
    }
}
