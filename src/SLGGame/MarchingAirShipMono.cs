/*
 * Orients a marching unit along its path and layers its soldiers for drawing. InitInfo keeps the
 * path object, asks GetDirection to turn the path's DirectionNor into an animation direction, a
 * flip flag and a z angle, and rotates the whole object by that angle. It then passes flip and
 * direction to each soldier, keeps every soldier upright, and sorts them by world y. Soldiers get
 * z offsets that rise with that order. GetMarchingPathMono returns whatever the last InitInfo call
 * stored.
 */
using GarvaFen;
using ALProtocol.Define;
using ALProtocol.Define.Enum;
using ALProtocol.Message;
using ALProtocol.Protocol;
using ALProtocol.Protocol.ProtocolStruct;
using ALUF.UI;
using AOS.MiscManager;
using DG.Tweening;
using FixMath.NET;
using UnityEngine;

namespace SLGGame
{
    public partial class MarchingAirShipMono : MonoBehaviour
    {
        /// <summary>
        /// Set only by InitInfo; null until InitInfo has run.
        /// </summary>
        private MarchingPathMono _m_MarchingPathMono;
        // Soldiers of the unit sorted by height, so lower ones draw in front.
        private System.Collections.Generic.List<SoldierSort> _soldierListYPos = new System.Collections.Generic.List<SoldierSort>();
        public MarchingPathMono GetMarchingPathMono()
        {
            return _m_MarchingPathMono;
        }

        /// <summary>
        /// _pathInfo is dereferenced at once, so it must not be null, and each SoldierList entry
        /// needs an ExhibitPos; Soldier or DefaultSoldier may be null and is then skipped.
        /// </summary>
        public void InitInfo(Vector3 _starPos, MarchingPathType _marchingPathType,MarchingPathMono _pathInfo)
        {
            float t_rotateZ = 0;

            _m_MarchingPathMono = _pathInfo;
            // For left-facing headings the returned direction is the mirrored right-facing one
            // with flip false, so soldiers get a right-facing direction plus a flip flag.
            EWCGAnimDirection t_pos = GetDirection(_starPos, _pathInfo.DirectionNor, out bool t_flip, out EWCGAnimDirection t_posDirection, out t_rotateZ);

            Vector3 t_angle = new Vector3(0, 0, t_rotateZ);
            // Rotating the parent turns every child soldier to follow the path angle.
            this.gameObject.transform.localEulerAngles = t_angle;

            // Cleared so a repeated InitInfo call rebuilds the list instead of appending to the
            // old entries.
            _soldierListYPos.Clear();
            for (int i = 0; i < SoldierList.Count; i++)
            {
                if (SoldierList[i].Soldier != null)
                {
                    SoldierList[i].Soldier.InitInfo(t_flip, t_pos, _marchingPathType, _pathInfo);
                }

                if (SoldierList[i].DefaultSoldier != null)
                {
                    SoldierList[i].DefaultSoldier.InitInfo(t_flip, t_pos, _marchingPathType, _pathInfo);
                }

                // Zeroing world (not local) angles cancels the parent rotation set above, so each
                // soldier stays upright.
                SoldierList[i].ExhibitPos.transform.eulerAngles = Vector3.zero;


                SoldierSort t_soldierSort;
                t_soldierSort.Index = i;
                // World y is read after the parent rotation, so the order follows the rotated
                // layout.
                t_soldierSort.PosY=SoldierList[i].ExhibitPos.transform.position.y;


                _soldierListYPos.Add(t_soldierSort);
            }
            // Ascending by PosY; equal heights compare as 0, and List.Sort is not stable, so tied
            // soldiers may come out in any order.
            _soldierListYPos.Sort(delegate (SoldierSort _a1, SoldierSort _a2) { if (_a1.PosY < _a2.PosY) return -1; else if (_a1.PosY > _a2.PosY) return 1; else return 0; });


            for (int i = 0; i < _soldierListYPos.Count; i++)
            {
                SoldierSort t_soldierSort = _soldierListYPos[i];
                int t_index = t_soldierSort.Index;

                // The rank i, not the raw y, sets z, and x and y are kept. For soldiers at y 2.0,
                // 0.5 and 1.2 the sorted indices are 1, 2, 0, so soldiers 1, 2 and 0 get z 0, 0.01
                // and 0.02.
                SoldierList[t_index].ExhibitPos.transform.localPosition = new Vector3(SoldierList[t_index].ExhibitPos.transform.localPosition.x, SoldierList[t_index].ExhibitPos.transform.localPosition.y, 0.01f * i);
            }
        }

        /// <summary>
        /// Vector2.Angle gives the unsigned angle, 0 to 180, from the right, split at 22.5, 67.5,
        /// 112.5 and 157.5 into 45-degree sectors. The cross product's z equals direction.y, so its
        /// sign tells above from below the x axis, and rotateZ takes that sign. Example: (0.6, 0.8,
        /// 0) gives cross z 0.8 and angle about 53.1, which is under 67.5, so the result is
        /// UP_RIGHT with flip true and rotateZ 53.1.
        /// </summary>
        private EWCGAnimDirection GetDirection(Vector3 _starPos, Vector3 _direction, out bool _flip, out EWCGAnimDirection _posDirection, out float _rotateZ)
        {
            var t_cross = Vector3.Cross(new Vector3(1, 0, 0), _direction);

            float t_rotateZ = Vector2.Angle(Vector2.right, _direction);

            if (t_cross.z > 0)
            {
                if (t_rotateZ < 22.5f)
                {
                    _flip = true;
                    _posDirection = EWCGAnimDirection.RIGHT;
                    _rotateZ = t_rotateZ;
                    return EWCGAnimDirection.RIGHT;
                }
                else if (t_rotateZ < 67.5f)
                {
                    _flip = true;
                    _posDirection = EWCGAnimDirection.UP_RIGHT;
                    _rotateZ = t_rotateZ;
                    return EWCGAnimDirection.UP_RIGHT;
                }
                else if (t_rotateZ < 112.5f)
                {
                    _flip = true;
                    _posDirection = EWCGAnimDirection.UP;
                    _rotateZ = t_rotateZ;
                    return EWCGAnimDirection.UP;
                }
                else if (t_rotateZ < 157.5f)
                {
                    // Up-left and left headings return the right-facing direction with flip false,
                    // while _posDirection keeps the actual heading.
                    _flip = false;
                    _posDirection = EWCGAnimDirection.UP_LEFT;
                    _rotateZ = t_rotateZ;
                    return EWCGAnimDirection.UP_RIGHT;
                }
                else
                {
                    _flip = false;
                    _posDirection = EWCGAnimDirection.LEFT;
                    _rotateZ = t_rotateZ;
                    return EWCGAnimDirection.RIGHT;
                }
            }
            else if (t_cross.z < 0)
            {
                // Below the axis the same bands apply, but the angle is negated so the rotation
                // turns the other way.
                if (t_rotateZ < 22.5f)
                {
                    _flip = true;
                    _posDirection = EWCGAnimDirection.RIGHT;
                    _rotateZ = -t_rotateZ;
                    return EWCGAnimDirection.RIGHT;
                }
                else if (t_rotateZ < 67.5f)
                {
                    _flip = true;
                    _posDirection = EWCGAnimDirection.DOWN_RIGHT;
                    _rotateZ = -t_rotateZ;
                    return EWCGAnimDirection.DOWN_RIGHT;
                }
                else if (t_rotateZ < 112.5f)
                {
                    // Unlike straight UP above, which sets flip true, straight DOWN sets flip
                    // false.
                    _flip = false;
                    _posDirection = EWCGAnimDirection.DOWN;
                    _rotateZ = -t_rotateZ;
                    return EWCGAnimDirection.DOWN;
                }
                else if (t_rotateZ < 157.5f)
                {
                    _flip = false;
                    _posDirection = EWCGAnimDirection.DOWN_LEFT;
                    _rotateZ = -t_rotateZ;
                    return EWCGAnimDirection.DOWN_RIGHT;
                }
                else
                {
                    _flip = false;
                    _posDirection = EWCGAnimDirection.LEFT;
                    _rotateZ = -t_rotateZ;
                    return EWCGAnimDirection.RIGHT;
                }
            }
            else
            {
                // Reached when direction.y is exactly zero. Only x of exactly -1 or 1 matches; any
                // other x, such as 0 for a zero vector or a length other than one, falls to the
                // DOWN case with no rotation.
                if (_direction.x == -1)
                {
                    _flip = false;
                    _posDirection = EWCGAnimDirection.LEFT;
                    _rotateZ = 180;
                    return EWCGAnimDirection.RIGHT;
                }
                else if (_direction.x == 1)
                {
                    _flip = true;
                    _posDirection = EWCGAnimDirection.RIGHT;
                    _rotateZ = 0;
                    return EWCGAnimDirection.RIGHT;
                }
                else
                {
                    _flip = true;
                    _posDirection = EWCGAnimDirection.DOWN;
                    _rotateZ = 0;
                    return EWCGAnimDirection.DOWN;
                }
            }
        }
    }
}
