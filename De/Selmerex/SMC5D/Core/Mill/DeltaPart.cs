/*
 * Bundles two signed 64-bit values and one unsigned speed into a value type.
 */
using De.Selmerex.SMC5D.Basics;

namespace De.Selmerex.SMC5D.Core.Mill
{
	struct DeltaPart
		{
		public long Brake;
		public long AccelerationAndWayWithConstantSpeed;
		public uint Speed;
		}

}
