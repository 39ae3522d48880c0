using System.Collections;
using De.Selmerex.GlView.Standard;

namespace De.Selmerex.DXF
{
	/// <summary>
	/// Named group of entities that keeps entities in the order they were added.
	/// </summary>
	public class DxfBlock
	{
		public string blockName;
		public ArrayList entities = new ArrayList();

		public DxfBlock()
		{
		}

		public void addEntity(Entity ent)
		{
			this.entities.Add(ent);
		}

	}
}
