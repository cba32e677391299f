/*
 * Loads the record-save destination settings from the channel's config accessor into this object's
 * properties. It then runs Validate under a lock, but only after the first load that succeeds.
 */
using Cytaria.Contents.Database;
using Third.Common.Application;

namespace Cytaria.UI.Graphics.Workstation
{
    public sealed partial class AfxGetApp
    {
        public partial class Config
        {
            public partial class RecordSaveSettingInfo
            {
                public bool LoadConfig()
                {
                    try
                    {
                        // The accessor is dynamic, so a missing member fails only at runtime, and
                        // the catch below absorbs that failure.
                        dynamic accessor = _channel.GetConfigAccessor();
                        this.DestinationMode = accessor.Destination.Mode.TypeValue;
                        this.IsWorkstationCurrentBinSelectLink = accessor.Destination.WSBinSelectLink.Item.ToBool();
                        // If no bin has the stored internal ID, the default bin is used instead.
                        this.InternalBin = (Database.GetBin(accessor.Destination.InternalBinID.Item.ToInt32(), false) ?? Database.GetDefaultBin());
                        this.ExternalBin = (Database.GetBrowseRemovableBin(accessor.Destination.ExternalBinID.Item.ToInt32()));
                        this.NewClipNamingRule = accessor.NewClipNamingRule.Value;
                    }
                    catch
                    {
                        // Properties assigned before the failing read keep their new values.
                        return false;
                    }
                    
                    lock (this)
                    {
                        // Later successful loads return without validating again.
                        if (_isValidated)
                        {
                            return true;
                        }
                        
                        Validate();
                        
                        _isValidated = true;
                        
                        return true;
                    }
                }
            }
        }
    }
}
