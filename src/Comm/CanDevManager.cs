/*
 * Tracks which channels of which CAN adapters are in use, so open and close code can tell whether
 * a device still has an open channel. For each of five device types it keeps three device slots
 * with two channel values each, and a channel counts as idle while its value is zero.
 * SetCanIndexValue records a value, IsCanDevIndexIdle checks one channel, and IsCanDevIdle checks
 * both channels of a device. Ids above 2 and channels above 1 are never stored. OpenZCan and
 * CloseCan in CanDrvInterface share one static instance to decide when a device must be opened or
 * closed.
 */
namespace SyneTia.Comm
{
    public class CanDevManager
    {
        /// <summary>
        /// Type code this class matches for PCAN adapters, next to the four Controlcan type
        /// constants taken from CanDrvInterface.
        /// </summary>
        private const uint PCAN_DEV_TYPE = 1;

        /// <summary>
        /// Per-device state: canIndex_0 and canIndex_1 hold the value last set for channel 0 and
        /// channel 1, and zero means free.
        /// </summary>
        private struct CanDevStatus
        {
            public uint canIndex_0;
            public uint canIndex_1;
        }

        /// <summary>
        /// Three slots per type, indexed by device id 0 to 2; all values start at zero, so every
        /// device starts idle.
        /// </summary>
        private CanDevStatus[] can_Dev_can_1 = new CanDevStatus[3];
        private CanDevStatus[] can_Dev_can_2 = new CanDevStatus[3];
        private CanDevStatus[] can_Dev_can_e = new CanDevStatus[3];
        private CanDevStatus[] can_Dev_can_2e = new CanDevStatus[3];
        private CanDevStatus[] can_Dev_can_pcan = new CanDevStatus[3];

        /// <summary>
        /// True when neither channel of the device is marked. For example, after
        /// SetCanIndexValue(VCI_USBCAN2, 1, 0, 1), device 1 of that type reports false until
        /// channel 0 is set back to 0. A type that none of the branches matches reports true.
        /// </summary>
        public bool IsCanDevIdle(uint canDevType, uint canDevId)
        {
            // An id above 2 has no slot, so it is reported idle and the arrays are never indexed
            // past their end.
            if (canDevId > 2)
            {
                return true;
            }
            if (canDevType == CanDrvInterface.VCI_USBCAN1)
            {
                if (canDevId > 2)
                {
                    return true;
                }
                // Both channels must be zero; a single open channel keeps the whole device busy.
                if (can_Dev_can_1[canDevId].canIndex_0 == 0
                    && can_Dev_can_1[canDevId].canIndex_1 == 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else if (canDevType == CanDrvInterface.VCI_USBCAN2)
            {
                if (canDevId > 2)
                {
                    return true;
                }
                if (can_Dev_can_2[canDevId].canIndex_0 == 0
                    && can_Dev_can_2[canDevId].canIndex_1 == 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else if (canDevType == CanDrvInterface.VCI_USBCAN_E_U)
            {
                if (canDevId > 2)
                {
                    return true;
                }
                if (can_Dev_can_e[canDevId].canIndex_0 == 0
                    && can_Dev_can_e[canDevId].canIndex_1 == 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else if (canDevType == CanDrvInterface.VCI_USBCAN_2E_U)
            {
                if (canDevId > 2)
                {
                    return true;
                }
                if (can_Dev_can_2e[canDevId].canIndex_0 == 0
                    && can_Dev_can_2e[canDevId].canIndex_1 == 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else if (canDevType == PCAN_DEV_TYPE)
            {
                if (canDevId > 2)
                {
                    return true;
                }
                if (can_Dev_can_pcan[canDevId].canIndex_0 == 0
                    && can_Dev_can_pcan[canDevId].canIndex_1 == 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }

            return true;
        }
        /// <summary>
        /// Checks a single channel of one device, where channel 0 maps to canIndex_0 and channel 1
        /// to canIndex_1.
        /// </summary>
        public bool IsCanDevIndexIdle(uint canDevType, uint canDevId, uint canIndex)
        {
            // An id above 2 or a channel above 1 has no slot and is reported idle. This guard
            // covers every branch below, including the PCAN branch, which indexes its array
            // without a check of its own.
            if (canDevId > 2 || canIndex > 1)
            {
                return true;
            }
            if (canDevType == CanDrvInterface.VCI_USBCAN1)
            {
                if (canDevId > 2)
                {
                    return true;
                }

                // Any channel that passed the guard and is not 0 is 1, so the else branch reads
                // canIndex_1.
                if (canIndex == 0)
                {
                    if (can_Dev_can_1[canDevId].canIndex_0 == 0)
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    if (can_Dev_can_1[canDevId].canIndex_1 == 0)
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            else if (canDevType == CanDrvInterface.VCI_USBCAN2)
            {
                if (canDevId > 2)
                {
                    return true;
                }
                if (canIndex == 0)
                {
                    if (can_Dev_can_2[canDevId].canIndex_0 == 0)
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    if (can_Dev_can_2[canDevId].canIndex_1 == 0)
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            else if (canDevType == CanDrvInterface.VCI_USBCAN_E_U)
            {
                if (canDevId > 2)
                {
                    return true;
                }
                if (canIndex == 0)
                {
                    if (can_Dev_can_e[canDevId].canIndex_0 == 0)
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    if (can_Dev_can_e[canDevId].canIndex_1 == 0)
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            else if (canDevType == CanDrvInterface.VCI_USBCAN_2E_U)
            {
                if (canDevId > 2)
                {
                    return true;
                }
                if (canIndex == 0)
                {
                    if (can_Dev_can_2e[canDevId].canIndex_0 == 0)
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    if (can_Dev_can_2e[canDevId].canIndex_1 == 0)
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            else if (canDevType == PCAN_DEV_TYPE)
            {
                // Same test as the other types, written as a direct comparison.
                if (canIndex == 0)
                {
                    return can_Dev_can_pcan[canDevId].canIndex_0 == 0;
                }
                else
                {
                    return can_Dev_can_pcan[canDevId].canIndex_1 == 0;
                }
            }

            // Unknown types are reported busy here, unlike IsCanDevIdle, which reports them idle.
            return false;
        }
        /// <summary>
        /// Stores u32Val for one channel; a nonzero value marks the channel busy and zero frees it.
        /// A call with an id above 2, a channel above 1 or an unmatched type changes nothing and
        /// gives no error.
        /// </summary>
        public void SetCanIndexValue(uint canDevType, uint canDevId, uint canIndex, uint u32Val)
        {
            // Returning early keeps every write inside the three-slot arrays.
            if (canDevId > 2 || canIndex > 1)
            {
                return;
            }
            // Each type has its own array, so the same id and channel under two types are tracked
            // separately.
            if (canDevType == CanDrvInterface.VCI_USBCAN1)
            {
                if (canDevId > 2)
                {
                    return;
                }
                if (canIndex == 0)
                {
                    can_Dev_can_1[canDevId].canIndex_0 = u32Val;
                }
                else
                {
                    can_Dev_can_1[canDevId].canIndex_1 = u32Val;
                }
            }
            else if (canDevType == CanDrvInterface.VCI_USBCAN2)
            {
                if (canDevId > 2)
                {
                    return;
                }
                if (canIndex == 0)
                {
                    can_Dev_can_2[canDevId].canIndex_0 = u32Val;
                }
                else
                {
                    can_Dev_can_2[canDevId].canIndex_1 = u32Val;
                }
            }
            else if (canDevType == CanDrvInterface.VCI_USBCAN_E_U)
            {
                if (canDevId > 2)
                {
                    return;
                }
                if (canIndex == 0)
                {
                    can_Dev_can_e[canDevId].canIndex_0 = u32Val;
                }
                else
                {
                    can_Dev_can_e[canDevId].canIndex_1 = u32Val;
                }
            }
            else if (canDevType == CanDrvInterface.VCI_USBCAN_2E_U)
            {
                if (canDevId > 2)
                {
                    return;
                }
                if (canIndex == 0)
                {
                    can_Dev_can_2e[canDevId].canIndex_0 = u32Val;
                }
                else
                {
                    can_Dev_can_2e[canDevId].canIndex_1 = u32Val;
                }
            }
            else if (canDevType == PCAN_DEV_TYPE)
            {
                if (canDevId > 2)
                {
                    return;
                }
                if (canIndex == 0)
                {
                    can_Dev_can_pcan[canDevId].canIndex_0 = u32Val;
                }
                else
                {
                    can_Dev_can_pcan[canDevId].canIndex_1 = u32Val;
                }
            }
        }
    }
}
