/*
 * Builds the JSON text for a QR code from the marker project's deployed file. If that file carries
 * a GUID meta entry, the text holds its value as xhibitId and HasDeployedMarker is true. Otherwise
 * the text falls back to a null id. The text is recomputed on activation and on every backend
 * change to the project's files.
 */
using System.Threading.Tasks;
using Zendenix.Demo.Xhibit.Mvvm;
using Zendenix.Demo.Xhibit.Utils;
using Zendenix.MobileSdk.Abstraction.Enums;
using Zendenix.MobileSdk.Abstraction.Interfaces;

namespace Zendenix.Demo.Xhibit.ViewModels
{
    public class QrCodeViewModel : ViewModelBase
    {
        const string GUID_META_KEY = "GUID";
        /// <summary>
        /// Shown whenever no deployed marker file or no GUID entry is found.
        /// </summary>
        const string DEFAULT_EMPTY_QR_STRING = @"{""xhibitId"": null }";

        public override string Title => "QR-Code";

        public override long ProjectId => LcConstants.PROJECT_ID_MARKER;

        public override RfInterface PreferredBleRole => RfInterface.BluetoothLePeripheral;

        bool _hasDeployedMarker = false;
        public bool HasDeployedMarker
        {
            get => _hasDeployedMarker;
            set
            {
                // HasNoDeployedMarker is raised only when the stored value actually changes.
                if (Set(ref _hasDeployedMarker, value))
                {
                    RaisePropertyChanged(nameof(HasNoDeployedMarker));
                }
            }
        }
        public bool HasNoDeployedMarker => !HasDeployedMarker;

        string _guidString = DEFAULT_EMPTY_QR_STRING;
        public string GuidString { get => _guidString; set => Set(ref _guidString, value); }


        protected override void BackendFileForProjectChanged(INeonFile file)
        {
            TrySetGuidString();
        }

        protected override Task DidBecomeActiveProjectAsync()
        {
            TrySetGuidString();
            return Task.CompletedTask;
        }

        /// <summary>
        /// With no file, or a file not in the Deployed state, it uses the file deployed
        /// for the project; both callers always pass no file.
        /// </summary>
        void TrySetGuidString(INeonFile neonFile = null)
        {
            if (neonFile == null || neonFile.FileState != NeonFileState.Deployed)
            {
                neonFile = GetDeployedNeonFileForProject();
            }

            InterpretDeployedMarkerFile(neonFile);
        }

        void InterpretDeployedMarkerFile(INeonFile neonFile)
        {
            // A missing file and a file without the GUID entry both lead to the default branch.
            if (neonFile != null && neonFile.MetaData.TryGetValue(GUID_META_KEY, out var guidMeta))
            {
                // For example, a GUID value of abc gives {"xhibitId":"abc"}.
                GuidString = @"{""xhibitId"":""" + guidMeta.StringValue + @"""}";
                HasDeployedMarker = true;
            }
            else
            {
                GuidString = DEFAULT_EMPTY_QR_STRING;
                HasDeployedMarker = false;
            }
        }
    }
}
