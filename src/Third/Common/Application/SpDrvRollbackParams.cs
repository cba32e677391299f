/*
 * Defines the driver rollback flags and the SetupAPI driver-type codes (no driver, class driver,
 * compatible driver) that SpDrvInfoData uses.
 */
using System;

namespace Third.Common.Application
{
    public enum RollbackFlag : UInt32
    {
        ROLLBACK_FLAG_NONE  = 0x00000000,
        ROLLBACK_FLAG_NO_UI = 0x00000001
    }

    public enum DriverType : uint
    {
        SPDIT_NODRIVER      = 0x00000000,
        SPDIT_CLASSDRIVER   = 0x00000001,
        SPDIT_COMPATDRIVER  = 0x00000002
    }
}
