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

		/// <summary>
		/// Arcs, circles and ellipses get their points here, because INSERT copies only the points.
		/// </summary>
		public void addEntity(Entity ent)
		{
			if (ent.Vertices == null && ent is Arc)
			{
				((Arc)ent).UpdateRefinement(0.1f);
			}
			if (ent.Vertices == null && ent is Ellipse)
			{
				((Ellipse)ent).cvEllipse2Poly();
			}
			this.entities.Add(ent);
		}

	}
}
