// Stand-in for the core's native licence control UDELib.UDELicensesCtrlClass (the RLM licence keys of this machine),
// which the licence-key-request form hosts through UDEWebServices.UDELicensesCtrlHost. No licence is installed here
// and none can be: the control lists no keys and refuses every activation key.
using System;
using System.Linq;
using System.Net.NetworkInformation;
using UDELib;

namespace UDEStubs
{
    public class LicensesCtrlStandIn : IUDELicensesCtrl
    {
        private object _workspace;

        public void Init(object pUnkWorkspace)
        {
            _workspace = pUnkWorkspace;
        }

        /// <summary>The host id RLM gives this machine: the hardware address of its first network adapter.</summary>
        public string RLMHostID
        {
            get
            {
                PhysicalAddress address = NetworkInterface.GetAllNetworkInterfaces()
                    .Where(n => n.NetworkInterfaceType != NetworkInterfaceType.Loopback)
                    .Select(n => n.GetPhysicalAddress())
                    .FirstOrDefault(a => a.GetAddressBytes().Length > 0);
                return address == null ? "" : address.ToString().ToLowerInvariant();
            }
        }

        /// <summary>The activation key written into the control (its users write only keys that passed the check).</summary>
        public string RLMActivationKey { get; set; } = "";

        public int NumberOfLicenseKeys { get { return 0; } }

        public string GetLicenseKey(int lIndex)
        {
            throw new ArgumentOutOfRangeException(nameof(lIndex), "No licence key is installed.");
        }

        public bool CheckRLMActivationKey(string Val)
        {
            return false;
        }

        public void CrackLicenseKey(string pVal, out string pwszArchitecture, out string pwszSerialNo, out string pwszFeatureFlags, out string pwszDate)
        {
            throw new ArgumentException("No licence key is installed.", nameof(pVal));
        }

        public void GetLicenseKeyUsageDetails(string key, out string kindOfKey, out string keyValidation)
        {
            throw new ArgumentException("No licence key is installed.", nameof(key));
        }

        object IUDELicensesCtrl.AddLicenseKey(string pVal) { throw new NotSupportedException(); }
        object IUDELicensesCtrl.RemoveLicenseKey(string pVal) { throw new NotSupportedException(); }
        object IUDELicensesCtrl.AddLicenseFile(string pVal) { throw new NotSupportedException(); }
        void IUDELicensesCtrl.NewLicenseKeyInput(string pVal) { throw new NotSupportedException(); }
        tagLicenseValidation IUDELicensesCtrl.KeyValidForCurrentVersion(string pVal) { throw new NotSupportedException(); }
        void IUDELicensesCtrl.SaveLicenseList() { throw new NotSupportedException(); }
        object IUDELicensesCtrl.AddDongleLicenseKey(string pVal) { throw new NotSupportedException(); }
        object IUDELicensesCtrl.AddRLMLicenseKey(string pVal) { throw new NotSupportedException(); }
        object IUDELicensesCtrl.AddRLMLicenseFile(string pVal) { throw new NotSupportedException(); }
        void IUDELicensesCtrl.ClearRLMLicenseCache() { throw new NotSupportedException(); }
    }
}
