/*
 * Looks up a value D in a fixed table and returns the matching pair from widths and depths, which
 * run in step with bounds at 26 entries each.
 */
namespace Interop.Office.Core
{
	internal class ConstMethod
	{
		internal float[] getKeyValue(float D)
		{
			int[] bounds = new int[]
			{
				8,
				10,
				12,
				17,
				22,
				30,
				38,
				44,
				50,
				58,
				65,
				75,
				85,
				95,
				110,
				130,
				150,
				170,
				200,
				230,
				260,
				290,
				330,
				380,
				440,
				500
			};
			float[] widths = new float[]
			{
				2f,
				3f,
				4f,
				5f,
				6f,
				8f,
				10f,
				12f,
				14f,
				16f,
				18f,
				20f,
				22f,
				25f,
				28f,
				32f,
				36f,
				40f,
				45f,
				50f,
				56f,
				63f,
				70f,
				80f,
				90f,
				100f
			};
			float[] depths = new float[]
			{
				1f,
				1.4f,
				1.8f,
				2.3f,
				2.8f,
				3.3f,
				3.3f,
				3.3f,
				3.8f,
				4.3f,
				4.4f,
				4.9f,
				5.4f,
				5.4f,
				6.4f,
				7.4f,
				8.4f,
				9.4f,
				10.4f,
				11.4f,
				12.4f,
				12.4f,
				14.4f,
				15.4f,
				17.4f,
				19.5f
			};
			float[] notFound = new float[2];
			// The first bound that D does not exceed picks the entry. For D = 20 the loop passes
			// 8, 10, 12 and 17, stops at 22 (index 4) and returns {6, 2.8}. Any D above 500
			// returns {0, 0}.
			for(int i = 0; i < bounds.Length; i++)
			{
				if(D <= bounds[i])
				{
					return new float[]
					{
						widths[i],
						depths[i]
					};
				}
			}
			return notFound;
		}
	}
}
