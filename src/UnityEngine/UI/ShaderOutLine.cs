/*
 * Mesh effect that stamps each six-vertex group of the UI triangle stream with one tangent. The
 * tangent holds the UV pairs of the group's first and fourth vertices. The vertex stream is
 * rebuilt in place whenever the graphic regenerates its mesh.
 */
using System.Collections.Generic;
using UnityEngine;

namespace UnityEngine.UI
{
    [AddComponentMenu("UI/Effects/OutLineMaterial")]
    public class ShaderOutLine : BaseMeshEffect
    {
        /// <summary>
        /// Static buffer shared by every instance and refilled on each call.
        /// </summary>
        static List<UIVertex> output = new List<UIVertex>();

        public override void ModifyMesh(VertexHelper vh)
        {
            if( !IsActive() )
                return;

            vh.GetUIVertexStream(output);

            var v_num = output.Count;
            // Steps six vertices at a time, which is two triangles per quad.
            for(int v_index = 0; v_index < v_num; v_index = v_index + 6)
            {
                // Stops once fewer than four vertices remain from this index.
                if( v_index + 3 >= v_num)
                    break;

                UIVertex v_vertex0 = output[v_index];
                UIVertex v_vertex1 = output[v_index + 1];
                UIVertex v_vertex2 = output[v_index + 2];
                UIVertex v_vertex3 = output[v_index + 3];
                UIVertex v_vertex4 = output[v_index + 4];
                UIVertex v_vertex5 = output[v_index + 5];


                var v_uv0 = v_vertex0.uv0;
                var v_uv1 = v_vertex3.uv0;
                // Orders the two UVs by x. For example, (0.5, 0.5) and (0.25, 0.75) give the
                // tangent (0.25, 0.75, 0.5, 0.5).
                if(v_uv0.x > v_uv1.x)
                {
                    v_uv0 = v_vertex3.uv0;
                    v_uv1 = v_vertex0.uv0;
                }
                Vector4 v_tangent = new Vector4(v_uv0.x, v_uv0.y, v_uv1.x, v_uv1.y);
                v_vertex0.tangent = v_tangent;
                v_vertex1.tangent = v_tangent;
                v_vertex2.tangent = v_tangent;
                v_vertex3.tangent = v_tangent;
                v_vertex4.tangent = v_tangent;
                v_vertex5.tangent = v_tangent;

                // UIVertex is a struct, so the edited copies must be written back.
                output[v_index] = v_vertex0;
                output[v_index + 1] = v_vertex1;
                output[v_index + 2] = v_vertex2;
                output[v_index + 3] = v_vertex3;
                output[v_index + 4] = v_vertex4;
                output[v_index + 5] = v_vertex5;
            }
            // Replaces the mesh with the edited triangle stream.
            vh.Clear();
            vh.AddUIVertexTriangleStream(output);
        }
    }
}
