namespace BRANELOR.Components.Cnc
{
    public partial class Cnc
    {
        /// <summary> Access levels, highest first: SUPER_USER, USER0..USER8, OPERATOR </summary>
        public enum MODE_USER
        {
            SUPER_USER = 0,
            USER0,
            USER1,
            USER2,
            USER3,
            USER4,
            USER5,
            USER6,
            USER7,
            USER8,
            OPERATOR,
            /// <summary> Level a component holds before the Cnc tells it the user </summary>
            MODE_USER_SETUP
        }

        public enum MODE_SIMULATION
        {
            NO_SIM = 0,
            NORMAL,
            SIMULATION_POINTS,
            SIMULATION_ELEMENTS_TOOL_COMP_OFF
        }

        public enum MODE_EXECUTION
        {
            CONTINOUS = 0,
            STEPBYSTEP
        }

        public enum EXECUTION_STATUS
        {
            INIT = 0,
            EX_IDLE,
            RUN,
            PAUSE,
            HOLD,
            ERROR,
            EMERGENCY,
            WAIT_FOR_SYNC_RESUME,
            WAIT_FOR_SYNC_STOP,
            WAIT_FOR_WINDOW,
            WAIT_FOR_DSP_RESUME
        }

        /// <summary> Languages of the HMI; the name is also the language's folder name </summary>
        public enum LANGUAGE
        {
            NONE = 0,
            ENGLISH,
            PORTUGUESE
        }

        public enum CncType
        {
            MILL = 0,
            ILS_LASER8
        }

        /// <summary> Key codes of the CNC keyboard; the GOTO codes are the ids of the screens they open </summary>
        public enum VK_BRANELOR
        {
            KEY_NUM_PLUS = 0x2B,
            KEY_NUM_COMMA = 0x2C,
            KEY_NUM_MINUS = 0x2D,
            KEY_NAV_END = 0x84,
            KEY_NAV_ENT = 0x85,
            KEY_NAV_NO_ENT = 0x86,
            KEY_NAV_DOWN = 0x88,
            KEY_NAV_MOD = 0x8A,
            KEY_NAV_LEFT = 0x92,
            KEY_NAV_PROGRAM = 0x93,
            KEY_NAV_PGUP = 0x94,
            KEY_NAV_PGDN = 0x95,
            KEY_NAV_RIGHT = 0x97,
            KEY_NAV_UP = 0x99,
            VK_GOTO_CUT_MONITOR = 307,
            VK_GOTO_EXEC_MONITOR_STEP = 312
        }

        /// <summary> Errors the HMI reports (SetError); the number is the id of its text in SystemMessages.xml and its band the message type (20000s warnings) </summary>
        public enum BRANELOR_ERROR_CODE
        {
            WARNING_USB_DRIVE_NOT_FOUND = 20001,
            WARNING_CANT_GENERATE_EMPTY_PROGRAM = 20002,
            WARNING_IMAGE_CREATED_SUCCESSFULY = 20003
        }

        /// <summary> Part of the system an error comes from </summary>
        public enum BRANELOR_ERROR_GROUP
        {
            group_File_System = 0,
            group_Net
        }

        /// <summary> Reserved (standard address) registers of the engine, by number </summary>
        public enum StdAdrDataType
        {
            STDADR_SELECT_DIR_FOR_EXECUTION = 1,
            STDADR_SELECT_PGM_FOR_EXECUTION,
            STDADR_SELECT_AF_DIR_FOR_DESTINATION,
            STDADR_SELECT_AF_PGM_FOR_DESTINATION,
            STDADR_SELECT_TABLE_FOR_DESTINATION,
            STDADR_SELECT_TABLE_TYPE_RAM_0_CSV_1,
            STDADR_SPLIT_MOVES_TO_LINEAR_SEGMENT_LENGHT_MM,
            STDADR_CONVERT_PGM_TO_AF_PGM_CMD,
            STDADR_CONVERT_PGM_TO_AF_STATUS
        }

        /// <summary> Network configuration of the panel (CncNetConfig.xml in the data root) </summary>
        public struct CNC_NET_FILE_CONFIG
        {
            public int NetworkDHCP;
            public string strIP_Address;
        }

        /// <summary> One object of a user screen's focus order </summary>
        public struct CNC_SCREEN_BROWSING_OBJECTS_DESCRIPTION
        {
            public string ObjectCurrentName;
        }
    
        /// <summary> Memory a value lives in: PLC bytes, H registers (floats) or a reserved/standard register </summary>
        public enum MemoryType
        {
            PLC_memory = 0,
            H_memory = 1,
            Standard,
            NoMemory
        }

        public enum MemoryFormat
        {
            Bit = 0,
            Byte = 1,
            Word = 2,
            Long = 3,
            Int = 4,
            Float = 5
        }

        public enum MemorySpecialFormat
        {
            Unsigned = 0,
            ByteAsBinary,
            ByteAsASCII,
            ByteAsHex,
            WordAsHex,
            LongAsHex
        }
    }
}
