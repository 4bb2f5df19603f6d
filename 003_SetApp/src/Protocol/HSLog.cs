/*
 * Names the events a log can record, as numeric codes in the static HSLog class. The codes run
 * without gaps from 0x00 to 0x24, then jump to 0xFF. Error and warning events come in risen and
 * cleared pairs, and the Cfg and Flp members form groups by prefix.
 */
namespace SetApp.Protocol {
    public static class HSLog {
        /// <summary>
        /// Each value is set explicitly, so inserting or reordering members keeps the existing
        /// codes. Casting an unlisted number such as 0x25 still compiles but matches no name.
        /// </summary>
        public enum EventType
        {
            ErrorRisen = 0x00,
            ErrorCleared = 0x01,
            WarningRisen = 0x02,
            WarningCleared = 0x03,
            PowerLoss = 0x04,
            PowerUp = 0x05,
            RtcTimeChanged = 0x06,
            SetFactorySettings = 0x07,
            CfgSetUnconfig = 0x08,
            CfgSetConfig = 0x09,
            CfgNameChanged = 0x0A,
            CfgValvesChanged = 0x0B,
            CfgVSens1Changed = 0x0C,
            CfgVSens2Changed = 0x0D,
            CfgTSens1Changed = 0x0E,
            CfgTSens2Changed = 0x0F,
            CfgUserPwdChanged = 0x10,
            CfgFlagsChanged = 0x11,
            CfgSerIntChanged = 0x12,
            CfgSerIntRestarted = 0x13,
            CfgSummertimeSettings = 0x14,
            CfgMasterPwdUsed = 0x15,
            FlpChanged = 0x16,
            FlpDeleted = 0x17,
            FlpAdded = 0x18,
            FlpModeCurrentChanged = 0x19,
            FlpModeNrChanged = 0x1A,
            FlpModeNameChanged = 0x1B,
            FlpTerminatedBySensError = 0x1C,
            FlpTerminatedByValveError = 0x1D,
            FlpTerminatedByEnableClock = 0x1E,
            FlpCantStartOpen = 0x1F,
            FlpCantStartSingleFlushOnly = 0x20,
            FlpCantStartBlocked = 0x21,
            FlpCantStartSensor = 0x22,
            PrOpModeChanged = 0x23,
            DioWrongProgramming = 0x24,
            HexUpload = 0xFF
        }
    }
}
