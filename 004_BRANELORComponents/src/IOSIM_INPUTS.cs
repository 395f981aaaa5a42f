/*
 * Holds a block of simulated input values in a layout meant for unmanaged interop: a command word,
 * fixed-length arrays of digital, analog, temperature, encoder and regH values, and two short regH
 * bases. Each SizeConst ties an array's marshaled length to a constant.
 */
using System.Runtime.InteropServices;

namespace BRANELOR.Components 
{
	public struct IOSIM_INPUTS 
	{
		/// <summary>
		/// These constants set both the marshaled array lengths and the lengths allocated in
		/// Initialize, so changing one changes the struct layout.
		/// </summary>
		public const int IOSIM_MAX_INPUT_GRP				= 256;
		public const int IOSIM_MAX_ANALOG_INPUTS			= 32;
        public const int IOSIM_MAX_TEMPERATURE_INPUTS       = 32;
		public const int IOSIM_MAX_AXES						= 32;
		public const int IOSIM_MAX_REG_H					= 32;
	
		public int command;
		
		[MarshalAs (UnmanagedType.ByValArray, SizeConst=IOSIM_MAX_INPUT_GRP)]
		public byte[] digIN;

		[MarshalAs (UnmanagedType.ByValArray, SizeConst=IOSIM_MAX_ANALOG_INPUTS)]
		public short[] anaIN;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = IOSIM_MAX_TEMPERATURE_INPUTS)]
        public short[] tempIN;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = IOSIM_MAX_AXES)]
		public float[] encoderPos;
	
		[MarshalAs (UnmanagedType.ByValArray, SizeConst=IOSIM_MAX_REG_H)]
		public float[] regH;

		public short regH_InBase;

		public short regH_OutBase;

		[MarshalAs (UnmanagedType.ByValArray, SizeConst=IOSIM_MAX_AXES)]
		public float[] encoderVel;


		/// <summary>
		/// A default struct value holds null arrays, so this allocates each array at exactly its
		/// SizeConst length and zeroes the scalars.
		/// </summary>
		public void Initialize()
		{
			this.command		= 0;
			this.digIN			= new byte[IOSIM_MAX_INPUT_GRP];
			this.anaIN			= new short[IOSIM_MAX_ANALOG_INPUTS];
            this.tempIN         = new short[IOSIM_MAX_TEMPERATURE_INPUTS];
			this.encoderPos		= new float[IOSIM_MAX_AXES];
			this.regH			= new float[IOSIM_MAX_REG_H];
			this.regH_InBase	= 0;
			this.regH_OutBase	= 0;
			this.encoderVel		= new float[IOSIM_MAX_AXES];
		}
	}
}
