/*
 * Draws debug shapes in the scene. Each segment is a GameObject with a two-point LineRenderer
 * placed under a shared root object. A circle is a child object whose DrawCircle component builds
 * a ring of points in its own Start. clear destroys the root together with everything under it.
 */
using UnityEngine;

namespace SLGGame
{
    public partial class WCGPathRenderer : MonoBehaviour
    {
		protected void Start ()
		{
			// Each segment fades from green to red and tapers from width 1 to 0.1, using the
			// values set here.
			this._m_startColor = Color.green;
			this._m_endColor = Color.red;
			this._m_fStartWidth = 1.0f;
			this._m_fEndWidth = 0.1f;
		}

		public void clear()
		{
			Object.DestroyImmediate(this._m_root);
		}

		private void createRoot()
		{
			// AddSegment parents each new segment to this root, so createRoot must run before any
			// segment is added.
			this._m_root = new GameObject(this._m_rootName);
		}

		private GameObject AddSegment(Vector3 start, Vector3 end)
		{
			var newObj = new GameObject();
			newObj.transform.SetParent(this._m_root.transform);
			var line = newObj.AddComponent<LineRenderer>();

			line.startColor = this._m_startColor;
			line.endColor = this._m_endColor;
			line.startWidth = this._m_fStartWidth;
			line.endWidth = this._m_fEndWidth;

			line.positionCount = 2;

			line.SetPosition(0, start);
			line.SetPosition(1, end);

			return newObj;
		}

		private void AddCircle(GameObject parent, Vector3 center, float radius)
		{
			var newObj = new GameObject("Circle");
			newObj.transform.parent = parent.transform;

			DrawCircle drawCircle = newObj.AddComponent<DrawCircle>();
			drawCircle.center = center;
			drawCircle.radius = radius;
		}

		public partial class DrawCircle : MonoBehaviour
		{
			void Start()
			{
				theta = 0f;
				// thetaScale is the fraction of a turn between points. A value of 0.1 gives a size
				// of 11, and because theta advances before each point is placed, the points run
				// from 0.2π to 2.2π, so the last point lands on the first and closes the ring.
				size = (int)((1f / thetaScale) + 1f);
				LineRenderer line = gameObject.AddComponent<LineRenderer>();

				line.positionCount = size;

				Color c = color;
				line.endColor = c;
				line.startColor = c;

				for (int i = 0; i < size; i++)
				{
					theta += (2.0f * Mathf.PI * thetaScale);
					float x = radius * Mathf.Cos(theta);
					float z = radius * Mathf.Sin(theta);
					// The points lie in the horizontal XZ plane at the centre's height.
					line.SetPosition(i, new Vector3(center.x + x, center.y, center.z + z));
				}
			}
		}
    }
}
