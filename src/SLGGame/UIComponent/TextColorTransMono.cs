/*
 * Paints UI text or graphics with a vertical gradient from bottomColor to topColor. ModifyMesh
 * copies the mesh into a reused vertex list, ApplyGradient finds the highest and lowest vertex and
 * blends each vertex by its height between them, and the mesh is rebuilt from the recoloured list.
 * The range spans the whole mesh, so several lines of text share one gradient.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame.UIComponent
{
    public class TextColorTransMono : BaseMeshEffect
    {
        private List<UIVertex> vertexList;

        [SerializeField]
        private Color32 topColor = Color.white;

        [SerializeField]    
        private Color32 bottomColor = Color.black;

        public override void ModifyMesh(VertexHelper vh)
        {
            if(!IsActive())
                return;

            if(vertexList == null)
                vertexList = new List<UIVertex>();

            vh.GetUIVertexStream(vertexList);
            int nCount = vertexList.Count;
            ApplyGradient(vertexList, 0, nCount);
            // The helper is cleared before the triangle stream is added back, so the vertices are
            // not doubled.
            vh.Clear();
            vh.AddUIVertexTriangleStream(vertexList);
        }

        private void ApplyGradient(List<UIVertex> vertexList, int start, int end)
        {
            if (vertexList == null || vertexList.Count <= 0)
                return;

            float topY = vertexList[0].position.y;
            float bottomY = vertexList[0].position.y;

            int i;
            float y;
            UIVertex vertex;

            for (i = start; i < end; i++)
            {
                vertex = vertexList[i];
                y = vertex.position.y;

                if (y > topY)
                {
                    topY = y;
                }
                else if (y < bottomY)
                {
                    bottomY = y;
                }
            }

            float height = topY - bottomY;

            for (int j = start; j < end; j++)
            {
                UIVertex vertex2 = vertexList[j];
                // The blend factor is the vertex's share of the height: with bottom 0 and top 20,
                // a vertex at 5 gets 0.25, a quarter of the way to topColor.
                vertex2.color = Color32.Lerp(bottomColor, topColor, (vertex2.position.y - bottomY) / height);
                vertexList[j] = vertex2;
            }
        }
    }
}
