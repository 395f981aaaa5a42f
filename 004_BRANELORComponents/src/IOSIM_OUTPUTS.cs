/*
 * Holds a block of simulated output values for interop: digital, analog, axis position, motor
 * position and regH arrays, each with a fixed SizeConst length taken from the constants below.
 */
using System.Runtime.InteropServices;

namespace BRANELOR.Components
{
	public struct IOSIM_OUTPUTS 
	{
		public const int IOSIM_MAX_OUTPUT_GRP 				= 256;
		public const int IOSIM_MAX_ANALOG_OUTPUTS			= 32;
		public const int IOSIM_MAX_AXES						= 32;
		public const int IOSIM_MAX_REG_H					= 32;

		[MarshalAs (UnmanagedType.ByValArray, SizeConst=IOSIM_MAX_OUTPUT_GRP)]
		public byte[] digOUT;

		[MarshalAs (UnmanagedType.ByValArray, SizeConst=IOSIM_MAX_ANALOG_OUTPUTS)]
		public short[] anaOUT;

		[MarshalAs (UnmanagedType.ByValArray, SizeConst=IOSIM_MAX_AXES)]
		public float[] axisPos;

		[MarshalAs (UnmanagedType.ByValArray, SizeConst=IOSIM_MAX_AXES)]
		public float[] motorPos;
	
		[MarshalAs (UnmanagedType.ByValArray, SizeConst=IOSIM_MAX_REG_H)]
		public float[] regH;


		/// <summary>
		/// Allocates each array at exactly its SizeConst length, since a default struct value holds
		/// null arrays.
		/// </summary>
		public void Initialize ()
		{
			this.digOUT = new byte[IOSIM_MAX_OUTPUT_GRP];
			this.anaOUT	= new short[IOSIM_MAX_ANALOG_OUTPUTS];
			this.axisPos = new float[IOSIM_MAX_AXES];
			this.motorPos = new float[IOSIM_MAX_AXES];
			this.regH	= new float[IOSIM_MAX_REG_H];
		}
	}

}
