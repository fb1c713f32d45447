/*
 * A serializable 2D vector on the ground plane that stores x and z. It converts to and from
 * Unity's Vector2 and Vector3 and DLMapPos, and has arithmetic operators and static helpers for
 * length, distance, dot product, interpolation, clamping, the perpendicular foot point and
 * point-to-line distance. A Vector2's y maps to z, and a Vector3's y is dropped; ToVector3 takes y
 * as a parameter. Operators and most helpers return new instances, while setValue mutates in
 * place, so every holder of a shared instance sees the change.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using UnityEngine;

namespace SLGGame
{
    
    [Serializable]
	public class WCGVector 
    {
        /// <summary>
        /// Private fields marked SerializeField so Unity's serializer stores them even though the
        /// public properties only have private setters.
        /// </summary>
        [SerializeField]
        private float _x;
        [SerializeField]
        private float _z;

        public WCGVector()
        {
            _z = _x = 0f;
        }

        public WCGVector( float _point )
        {
            _x = _z = _point;
        }

        /// <summary>
        /// The second argument is stored as z.
        /// </summary>
        public WCGVector( float _xPos ,  float _yPos )
        {
            _x = _xPos;
            _z = _yPos;
        }

        public WCGVector( DLMapPos _pos )
        {
            _x = _pos.x;
            _z = _pos.z;
        }

        public WCGVector( WCGVector _pos )
        {
            _x = _pos.x;
            _z = _pos.z;
        }

        public WCGVector( Vector2 _pos )
        {
            _x = _pos.x;
            _z = _pos.y;
        }

        public WCGVector( Vector3 _pos )
        {
            _x = _pos.x;
            _z = _pos.z;
        }

        public static WCGVector createZero()
        {
            return new WCGVector( 0f );
        }

        /// <summary>
        /// Forward is +z, that is (0, 1).
        /// </summary>
        public static WCGVector createForward()
        {
            return new WCGVector( 0f , 1f );
        }

        public float x { get { return _x; } private set { _x = value; } }

        public float z { get { return _z; } private set { _z = value; } }

        public WCGVector normalized
        {
            get
            {
                return WCGVector.Normalize(this);
            }
        }

        /// <summary>
        /// The int cast truncates toward zero: (2.7, -1.3) becomes (2, -1).
        /// </summary>
        public WCGVector getLegalVec()
        {
            return new WCGVector((int)x, (int)z);
        }

        /// <summary>
        /// A null argument leaves this vector unchanged instead of throwing.
        /// </summary>
        public void setValue( WCGVector _vec )
        {
            if (_vec == null)
            {
                return;
            }
            x = _vec.x;
            z = _vec.z;
        }

        public void setValue( DLMapPos _pos )
        {
            // ReferenceEquals does the null test without calling any == operator DLMapPos may
            // define.
            if (object.ReferenceEquals(null, _pos))
            {
                return;
            }
            x = _pos.x;
            z = _pos.z;
        }

        public void setValue( float _x , float _y )
        {
            x = _x;
            z = _y;
        }

        /// <summary>
        /// Operators read both operands directly, so a null operand throws NullReferenceException.
        /// </summary>
        public static WCGVector operator -(WCGVector lhs, WCGVector rhs)
        {
            return new WCGVector(lhs.x - rhs.x, lhs.z - rhs.z);
        }
        public static WCGVector operator -(WCGVector lhs, DLMapPos rhs)
        {
            return new WCGVector(lhs.x - rhs.x, lhs.z - rhs.z);
        }

        public static WCGVector operator +(WCGVector lhs, WCGVector rhs)
        {
            return new WCGVector(lhs.x + rhs.x, lhs.z + rhs.z);
        }

        public static WCGVector operator *(WCGVector lhs, float rhs)
        {
            return new WCGVector(lhs.x * rhs , lhs.z * rhs );
        }

        /// <summary>
        /// Float division: dividing by 0 gives infinities or NaN instead of throwing.
        /// </summary>
        public static WCGVector operator /(WCGVector lhs, float rhs)
        {
            return new WCGVector(lhs.x / rhs, lhs.z / rhs);
        }

        public static WCGVector Normalize(WCGVector _vector)
        {
            // _val is the length. For (3, 4), _val is 5 and the result is (0.6, 0.8). A zero
            // vector gives 0/0, so both components become NaN.
            float _val = Mathf.Sqrt(_vector.x * _vector.x + _vector.z * _vector.z);
            return new WCGVector( _vector.x / _val, _vector.z / _val);
        }

        public static WCGVector Normalize(DLMapPos _vector)
        {
            float _val = Mathf.Sqrt(_vector.x * _vector.x + _vector.z * _vector.z);
            return new WCGVector(_vector.x / _val, _vector.z / _val);
        }

        public static WCGVector Percent( WCGVector _begin ,  WCGVector _end ,  float _percent)
        {
            // Clamping keeps the result on the segment. For begin (0, 0), end (10, 4) and 0.25 the
            // result is (2.5, 1); 1.5 acts as 1 and gives (10, 4).
            _percent = Mathf.Clamp01(_percent);
            return new WCGVector(_begin.x + (_end.x - _begin.x) * _percent, _begin.z + (_end.z - _begin.z) * _percent);
        }

        public static WCGVector Percent(DLMapPos _begin, DLMapPos _end, float _percent)
        {
            _percent = Mathf.Clamp01(_percent);
            return new WCGVector(_begin.x + (_end.x - _begin.x) * _percent, _begin.z + (_end.z - _begin.z) * _percent);
        }


        public static WCGVector Percent(WCGVector _begin, DLMapPos _end, float _percent)
        {
            _percent = Mathf.Clamp01(_percent);
            return new WCGVector(_begin.x + (_end.x - _begin.x) * _percent, _begin.z + (_end.z - _begin.z) * _percent);
        }

        /// <summary>
        /// The single-argument form is the length, measured from the origin.
        /// </summary>
        public static float Distance(WCGVector _vec)
        {
            return Mathf.Sqrt(_vec.x * _vec.x + _vec.z * _vec.z);
        }

        public static float Distance(WCGVector _begin, WCGVector _end)
        {
            return Mathf.Sqrt((_begin.x - _end.x) * (_begin.x - _end.x) + (_begin.z - _end.z) * (_begin.z - _end.z));
        }

        public static float Distance( DLMapPos _begin,  WCGVector _end)
        {
            return Mathf.Sqrt((_begin.x - _end.x) * (_begin.x - _end.x) + (_begin.z - _end.z) * (_begin.z - _end.z));
        }

        public static float Distance(Vector3 _begin , WCGVector _end)
        {
            return Mathf.Sqrt((_begin.x - _end.x) * (_begin.x - _end.x) + (_begin.z - _end.z) * (_begin.z - _end.z));
        }

        /// <summary>
        /// The squared forms skip the square root, which is enough for comparing distances.
        /// </summary>
        public static float SqrDistance(WCGVector _vec)
        {
            return _vec.x * _vec.x + _vec.z * _vec.z;
        }

        public static float SqrDistance(WCGVector _begin, WCGVector _end)
        {
            return (_begin.x - _end.x) * (_begin.x - _end.x) + (_begin.z - _end.z) * (_begin.z - _end.z);
        }

        public static float SqrDistance(DLMapPos _begin, WCGVector _end)
        {
            return (_begin.x - _end.x) * (_begin.x - _end.x) + (_begin.z - _end.z) * (_begin.z - _end.z);
        }

        public static float SqrDistance(Vector3 _begin , WCGVector _end)
        {
            return (_begin.x - _end.x) * (_begin.x - _end.x) + (_begin.z - _end.z) * (_begin.z - _end.z);
        }

        /// <summary>
        /// Takes raw coordinates; the Y parameters are compared in the same way as z.
        /// </summary>
        public static float SqrDistance(float _srcX , float _srcY , float _destX , float _destY)
        {
            return (_srcX - _destX) * (_srcX - _destX) + (_srcY - _destY) * (_srcY - _destY);
        }

        public static float Dot(WCGVector _pointA, WCGVector _pointB)
        {
            return _pointA.x * _pointB.x + _pointA.z * _pointB.z;
        }

        public static float Dot(WCGVector _pointA , DLMapPos _pointB)
        {
            return _pointA.x * _pointB.x + _pointA.z * _pointB.z;
        }

        public static float Dot(DLMapPos _pointA, DLMapPos _pointB)
        {
            return _pointA.x * (float)_pointB.x + _pointA.z * (float)_pointB.z;
        }

        /// <summary>
        /// 交点的数值  =  _pointA  _pointB 连线中点 与  _crossPoint 与 _pointA  _pointB 连线 的交点
        /// </summary>
        public static WCGVector CrossPoint(WCGVector _pointA, WCGVector _pointB, WCGVector _crossPoint)
        {
            return CrossPoint(_pointA.x, _pointA.z, _pointB.x, _pointB.z, _crossPoint.x , _crossPoint.z);
        }

        public static WCGVector CrossPoint(DLMapPos _pointA, DLMapPos _pointB, WCGVector _crossPoint)
        {
            return CrossPoint(_pointA.x, _pointA.z, _pointB.x, _pointB.z, _crossPoint.x, _crossPoint.z);
        }

        public static WCGVector CrossPoint(WCGVector _pointA, WCGVector _pointB, DLMapPos _crossPoint)
        {
            return CrossPoint(_pointA.x, _pointA.z, _pointB.x, _pointB.z, _crossPoint.x, _crossPoint.z);
        }

        public static WCGVector CrossPoint(DLMapPos _pointA, WCGVector _pointB, DLMapPos _crossPoint)
        {
            return CrossPoint(_pointA.x, _pointA.z, _pointB.x, _pointB.z, _crossPoint.x, _crossPoint.z);
        }

        public static WCGVector CrossPoint(DLMapPos _pointA, DLMapPos _pointB, DLMapPos _crossPoint)
        {
            return CrossPoint(_pointA.x, _pointA.z, _pointB.x, _pointB.z, _crossPoint.x, _crossPoint.z);
        }

        /// <summary>
        /// 交点的数值  =  _pointA  _pointB 连线中点 与  _crossPoint 与 _pointA  _pointB 连线 的交点
        /// </summary>
        public static WCGVector CrossPoint( float _ax , float _ay , float _bx , float _by , float _cx , float _cy )
        {
            WCGVector _result = new WCGVector();
            // Line AB is vertical, so the foot of the perpendicular from C is (bx, cy). This also
            // avoids dividing by zero in _K1.
            if (_bx == _ax)
            {
                _result.x = _bx;
                _result.z = _cy;
                return _result;
            }
            // Line AB is horizontal, so the foot is (cx, by). This also keeps _K2 from dividing by
            // a zero slope.
            if (_by == _ay)
            {
                _result.x = _cx;
                _result.z = _by;
                return _result;
            }

            // _K1 is the slope of AB, and _K2 is the slope of a line perpendicular to it.
            float _K1 = (_by - _ay) / (_bx - _ax);
            float _K2 = -1 / _K1;

            // Sets the line through B with slope _K1 equal to the line through C with slope _K2
            // and solves for x. For A(0,0), B(2,2), C(0,2): _K1 = 1, _K2 = -1, x =
            // (2-2-(2-0))/(-2) = 1, and z = 1*(1-2)+2 = 1, which gives the foot (1, 1).
            _result.x = (_by - _cy - (_K1 * _bx - _K2 * _cx)) / (_K2 - _K1);
            _result.z = _K1 * (_result.x - _bx) + _by;

            return _result;
        }

        public static WCGVector ClampMagnitude(WCGVector _vec, float _length)
        {
            // Compares squared lengths to avoid a square root. Within the limit, the same instance
            // is returned, not a copy, so mutating the result also changes the argument.
            if ( SqrDistance( _vec ) <= _length * _length)
            {
                return _vec;
            }
            // 归一化
            WCGVector _retVec = _vec.normalized;
            _retVec.x *= _length;
            _retVec.z *= _length;

            return _retVec;
        }

        /// <summary>
        /// 求点到直线距离平方，_pointA前，_pointB后。如果线前有交点：交点 - _pointA 成锐角。 
        /// 线后有交点 交点 - _pointA 成钝角
        /// </summary>
        public static float SqrPointToLine(WCGVector _pointA, WCGVector _pointB, WCGVector _crossPoint)
        {
            // Line AB is vertical, so the distance is just the x offset of the point.
            if (_pointA.x == _pointB.x)
            {
                float _diff = Mathf.Abs(_crossPoint.x - _pointA.x);
                return _diff * _diff;
            }
            else if (_pointA.z == _pointB.z)
            {
                float _diff = Mathf.Abs(_crossPoint.z - _pointA.z);
                return _diff * _diff;
            }
            else
            {
                // Writes AB as z = _k*x + _b, with _b equal to A.z - _k*A.x rearranged. The
                // squared distance is (_k*x - z + _b)^2 / (_k^2 + 1). For A(0,0), B(1,1), C(0,2):
                // _k = 1, _b = 0, _val = -2, and the result is 4/2 = 2.
                float _k = (_pointB.z - _pointA.z) / (_pointB.x - _pointA.x);
                float _b = (_pointB.x * _pointA.z - _pointA.x * _pointB.z) / (_pointB.x - _pointA.x);
                float _val = _k * _crossPoint.x - _crossPoint.z + _b;
                return _val * _val / (_k * _k + 1);
            }
        }

        /// <summary>
        /// 求点到直线距离，_pointA前，_pointB后。如果线前有交点：交点 - _pointA 成锐角。 
        /// 线后有交点 交点 - _pointA 成钝角
        /// </summary>
        public static float PointToLine(WCGVector _pointA, WCGVector _pointB, WCGVector _crossPoint)
        {
            // The vertical and horizontal cases return absolute values, so they are never
            // negative.
            if (_pointA.x == _pointB.x)
            {
                return Mathf.Abs(_crossPoint.x - _pointA.x);
            }
            else if (_pointA.z == _pointB.z)
            {
                return Mathf.Abs(_crossPoint.z - _pointA.z);
            }
            else
            {
                float _k = (_pointB.z - _pointA.z) / (_pointB.x - _pointA.x);
                float _b = (_pointB.x * _pointA.z - _pointA.x * _pointB.z) / (_pointB.x - _pointA.x);
                float _val = _k * _crossPoint.x - _crossPoint.z + _b;
                // Unlike the axis-aligned cases, this value is signed. With A(0,0) and B(1,1), the
                // point (0,2) gives about -1.414 and (2,0) gives about +1.414, so the sign shows
                // which side of the line the point lies on.
                return _val / Mathf.Sqrt( _k * _k + 1);
            }
        }

        public override string ToString()
        {
            return String.Format("({0},{1})", x, z);
        }

        /// <summary>
        /// Goes through BattleUtils.ToInt, which may round differently from the truncation in
        /// getLegalVec.
        /// </summary>
        public DLMapPos ToMapPos()
        {
            return new DLMapPos( SLGBattle.BattleUtils.ToInt(x), SLGBattle.BattleUtils.ToInt(z));
        }

        public Vector3 ToVector3(float _y = 0)
        {
            return new Vector3(x, _y , z);
        }

        public Vector2 ToVector2()
        {
            return new Vector2(x, z);
        }

        public static List<WCGVector> readPosList( string _str )
        {
            List<WCGVector> _retList = new List<WCGVector>();
            // Expects "x:z" pairs separated by ';', for example "1.5:2;3:4" gives [(1.5, 2), (3,
            // 4)]. Empty segments, such as after a trailing ';', are skipped, and parts after the
            // second ':' are ignored.
            string[] _list = _str.Split(';');
            foreach( string _i in _list )
            {
                if (String.IsNullOrEmpty(_i))
                {
                    continue;
                }
                string[] _tmp = _i.Split(':');
                // A segment with no ':' is logged and skipped instead of failing the whole list.
                if( _tmp.Length < 2 )
                {
                    Debug.LogError("read property info err! : " + _tmp);
                    continue;
                }
                // Invariant culture means '.' is always the decimal separator whatever the device
                // locale. Text that is not a number throws FormatException out of this method.
                _retList.Add(new WCGVector(float.Parse(_tmp[0], CultureInfo.InvariantCulture), float.Parse(_tmp[1], CultureInfo.InvariantCulture)));
            }
            return _retList;
        }

        public override bool Equals(object obj)
        {
            // The 'is' check also accepts subclasses of WCGVector.
            if ((obj == null) || !(obj is WCGVector))
            {
               return false;
            }
            else
            {
                WCGVector other = (WCGVector)obj;
                // Exact float comparison, so values that differ only by rounding are not equal.
                return this.x == other.x && this.z == other.z;
            }
        }

        /// <summary>
        /// Equals compares coordinates and the hash is built from the same coordinates.
        /// </summary>
        public override int GetHashCode()
        {
            // Shifting z's hash keeps (a, b) and (b, a) from always colliding, as a plain XOR
            // would. The hash follows the current coordinates, so a vector mutated through
            // setValue while stored as a dictionary or set key can no longer be found.
            return x.GetHashCode() ^ (z.GetHashCode() << 2);
        }
    }
}
