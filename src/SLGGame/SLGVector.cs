/*
 * Holds a two-component position or direction on the x/z ground plane and converts it to and from
 * DLMapPos, Unity Vector2 and Vector3. The x and z setters are private, so outside code changes an
 * instance only through setValue. The arithmetic operators and static helpers always build a new
 * SLGVector and leave their inputs unchanged. The static helpers cover distance, dot product, the
 * foot of a perpendicular, point-to-line distance, clamped interpolation and parsing lists from
 * text.
 */
using SLGGame;
using System;
using System.Collections.Generic;
using UnityEngine;
using SLGBattle;

namespace SLGGame
{
    [System.Serializable]
    public class SLGVector 
    {
		/// <summary>
		/// Backing fields for x and z. Only the private setters, setValue and the static helpers
		/// inside this class write them.
		/// </summary>
		private float _x;
		private float _z;

		public SLGVector()
		{
			z = x = 0;
		}

		public SLGVector(float _point)
		{
			x = z = _point;
		}

		/// <summary>
		/// The second argument is stored as z, so new SLGVector(3, 4) is the ground point x=3, z=4.
		/// </summary>
		public SLGVector(float _xPos, float _yPos)
		{
			x = _xPos;
			z = _yPos;
		}
		
		public SLGVector(DLMapPos _pos)
		{
			x = _pos.x;
			z = _pos.z;
		}

		public SLGVector(SLGVector _pos)
		{
			x = _pos.x;
			z = _pos.z;
		}

		/// <summary>
		/// A Vector2's y becomes z, matching ToVector2, which writes z back into y.
		/// </summary>
		public SLGVector(Vector2 _pos)
		{
			x = _pos.x;
			z = _pos.y;
		}

		/// <summary>
		/// The Vector3's y (height) is dropped; ToVector3 rebuilds it from its _y argument.
		/// </summary>
		public SLGVector(Vector3 _pos)
		{
			x = _pos.x;
			z = _pos.z;
		}


		public static SLGVector createZero()
		{
			return new SLGVector(0.0f);
		}

		public static SLGVector createForward()
		{
			return new SLGVector(0.0f, 1.0f);
		}

		public float x
		{
			get{return this._x;}
			private set{this._x = value;}
		}

		public float z
		{ 
			get{return this._z;}
			private set{this._z = value;}
		}

		public SLGVector normalized
		{
			get
			{
				return Normalize(this);
			}
		}

		/// <summary>
		/// The int cast truncates toward zero, so (2.7, -1.5) becomes (2, -1).
		/// </summary>
		public SLGVector getLegalVec()
		{
			return new SLGVector((int)x,(int)z);
		}

		/// <summary>
		/// A null argument leaves the vector unchanged instead of throwing.
		/// </summary>
		public void setValue(SLGVector _vec)
		{
			if(_vec == null)
				return;
			this.x = _vec.x;
			this.z = _vec.z;
		}

		public void setValue(DLMapPos _pos)
		{
			// ReferenceEquals tests for null without calling any == operator the DLMapPos type may
			// define.
			if(object.ReferenceEquals(null,_pos))
				return;
			this.x = _pos.x;
			this.z = _pos.z;
		}

		public void setValue(float _x,float _y)
		{
			this.x = _x;
			this.z = _y;
		}

		/// <summary>
		/// Each operator returns a fresh instance. For example, (5,3) - (2,1) gives (3,2).
		/// </summary>
		public static SLGVector operator -(SLGVector lhs, SLGVector rhs)
		{
			
			return new SLGVector(lhs.x-rhs.x,lhs.z-rhs.z);
		}

		public static SLGVector operator -(SLGVector lhs, DLMapPos rhs)
		{
			return new SLGVector(lhs.x-rhs.x,lhs.z-rhs.z);
		}

		public static SLGVector operator +(SLGVector lhs, SLGVector rhs)
		{
			return new SLGVector(lhs.x+rhs.x,lhs.z+rhs.z);
		}

		public static SLGVector operator *(SLGVector lhs, float rhs)
		{
			return new SLGVector(lhs.x*rhs,lhs.z*rhs);
		}

		public static SLGVector operator /(SLGVector lhs, float rhs)
		{
			return new SLGVector(lhs.x/rhs,lhs.z/rhs);
		}

		/// <summary>
		/// Divides each component by the length, so (3,4) becomes (0.6,0.8).
		/// </summary>
		public static SLGVector Normalize(SLGVector _vector)
		{
			float tempVal = SlgMathf.Sqrt(_vector.x * _vector.x + _vector.z * _vector.z);
			return new SLGVector(_vector.x / tempVal, _vector.z / tempVal);
		}

		public static SLGVector Normalize(DLMapPos _vector)
		{
			float tempVal = SlgMathf.Sqrt(_vector.x * _vector.x + _vector.z * _vector.z);
			return new SLGVector(_vector.x / tempVal, _vector.z / tempVal);
		}

		/// <summary>
		/// The fraction is clamped to 0..1 before the linear blend, so the result stays on the
		/// segment. From (0,0) to (10,4), 0.25 gives (2.5,1), and 1.5 is clamped to 1 and gives
		/// (10,4).
		/// </summary>
		public static SLGVector Percent(SLGVector _begin,SLGVector _end,float _percent)
		{
			_percent = SlgMathf.Clamp01(_percent);
			return new SLGVector(_begin.x + (_end.x - _begin.x) * _percent,_begin.z + (_end.z - _begin.z) * _percent);
		}

		public static SLGVector Percent(DLMapPos _begin,DLMapPos _end,float _percent)
		{
			_percent = SlgMathf.Clamp01(_percent);
			return new SLGVector(_begin.x + (_end.x - _begin.x) * _percent,_begin.z + (_end.z - _begin.z) * _percent);
		}

		public static SLGVector Percent(SLGVector _begin,DLMapPos _end,float _percent)
		{
			_percent = SlgMathf.Clamp01(_percent);
			return new SLGVector(_begin.x + (_end.x - _begin.x) * _percent,_begin.z + (_end.z - _begin.z) * _percent);
		}

		/// <summary>
		/// With one argument, this is the length of the vector itself, its distance from the
		/// origin.
		/// </summary>
		public static float Distance(SLGVector _vec)
		{
			return SlgMathf.Sqrt(_vec.x * _vec.x + _vec.z * _vec.z);
		}

		public static float Distance(SLGVector _begin, SLGVector _end)
		{
			return SlgMathf.Sqrt((_begin.x - _end.x) * (_begin.x - _end.x) + (_begin.z - _end.z) * (_begin.z - _end.z));
		}

		public static float Distance(DLMapPos _begin, SLGVector _end)
		{
			return SlgMathf.Sqrt((_begin.x - _end.x) * (_begin.x - _end.x) + (_begin.z - _end.z) * (_begin.z - _end.z));
		}

		public static float Distance(Vector3 _begin, SLGVector _end)
		{
			return SlgMathf.Sqrt((_begin.x - _end.x) * (_begin.x - _end.x) + (_begin.z - _end.z) * (_begin.z - _end.z));
		}

		/// <summary>
		/// Squared forms skip the square root. Comparing them against a squared limit gives the
		/// same order as comparing true distances.
		/// </summary>
		public static float SqrDistance(SLGVector _vec)
		{
			return _vec.x * _vec.x + _vec.z * _vec.z;
		}

		public static float SqrDistance(SLGVector _begin, SLGVector _end)
		{
			return (_begin.x - _end.x) * (_begin.x - _end.x) + (_begin.z - _end.z) * (_begin.z - _end.z);
		}

		public static float SqrDistance(DLMapPos _begin, SLGVector _end)
		{
			return (_begin.x - _end.x) * (_begin.x - _end.x) + (_begin.z - _end.z) * (_begin.z - _end.z);
		}

		public static float SqrDistance(Vector3 _begin, SLGVector _end)
		{
			return (_begin.x - _end.x) * (_begin.x - _end.x) + (_begin.z - _end.z) * (_begin.z - _end.z);
		}

		public static float SqrDistance(float _srcX,float _srcY,float _destX,float _destY)
		{
			return (_srcX - _destX) * (_srcX - _destX) + (_srcY - _destY) * (_srcY - _destY);
		}
		
		public static float Dot(SLGVector _pointA, SLGVector _pointB)
		{
			return _pointA.x * _pointB.x + _pointA.z * _pointB.z;
		}

		public static float Dot(SLGVector _pointA, DLMapPos _pointB)
		{
			return _pointA.x * _pointB.x + _pointA.z * _pointB.z;
		}

		public static float Dot(DLMapPos _pointA, DLMapPos _pointB)
		{
			return _pointA.x * _pointB.x + _pointA.z * _pointB.z;
		}

		public static SLGVector CrossPoint(SLGVector _pointA, SLGVector _pointB, SLGVector _crossPoint)
		{
			return CrossPoint(_pointA.x, _pointA.z, _pointB.x, _pointB.z, _crossPoint.x, _crossPoint.z);
		}

		public static SLGVector CrossPoint(DLMapPos _pointA, DLMapPos _pointB, SLGVector _crossPoint)
		{
			return CrossPoint(_pointA.x, _pointA.z, _pointB.x, _pointB.z, _crossPoint.x, _crossPoint.z);
		}

		public static SLGVector CrossPoint(SLGVector _pointA, SLGVector _pointB, DLMapPos _crossPoint)
		{
			return CrossPoint(_pointA.x, _pointA.z, _pointB.x, _pointB.z, _crossPoint.x, _crossPoint.z);
		}

		public static SLGVector CrossPoint(DLMapPos _pointA, SLGVector _pointB, DLMapPos _crossPoint)
		{
			return CrossPoint(_pointA.x, _pointA.z, _pointB.x, _pointB.z, _crossPoint.x, _crossPoint.z);
		}

		public static SLGVector CrossPoint(DLMapPos _pointA, DLMapPos _pointB, DLMapPos _crossPoint)
		{
			return CrossPoint(_pointA.x, _pointA.z, _pointB.x, _pointB.z, _crossPoint.x, _crossPoint.z);
		}

		/// <summary>
		/// Returns the foot of the perpendicular from C onto the line through A and B. A vertical
		/// or horizontal line is handled on its own, because the general formula divides by the x
		/// difference and by the slope.
		/// </summary>
		public static SLGVector CrossPoint(float _ax, float _ay, float _bx, float _by, float _cx, float _cy)
		{
			SLGVector tempVec = new SLGVector();
			// A vertical line keeps the line's x and takes C's z. A horizontal line (next branch)
			// takes C's x and the line's z.
			if (_bx == _ax)
			{
				tempVec.x = _bx;
				tempVec.z = _cy;
			}
			else if (_by == _ay)
			{
				tempVec.x = _cx;
				tempVec.z = _by;
			}
			else
			{
				float tempLineSlope = (_by - _ay) / (_bx - _ax); //直线AB的斜率
				float tempCrossSlope = -1 / tempLineSlope; //垂线的斜率

				// This x solves k(x-bx)+by = m(x-cx)+cy, where k is AB's slope and m is the
				// perpendicular slope. For A(0,0), B(1,1) and C(0,2): k=1, m=-1, x=1, z=1.
				tempVec.x = (_by - _cy - (tempLineSlope * _bx - tempCrossSlope * _cx)) / (tempCrossSlope - tempLineSlope);
				tempVec.z = tempLineSlope * (tempVec.x - _bx) + _by;  
			}

			return tempVec;
		}

		/// <summary>
		/// 检查向量的模长度，如果大于_length，将向量模减少到_length
		/// </summary>
		public static SLGVector ClampMagnitude(SLGVector _vec, float _length)
		{
			// A vector already within the limit is returned as the same instance, not a copy. A
			// longer one is rescaled: (3,4) with length 2 gives (1.2,1.6).
			if (SqrDistance(_vec) <= _length * _length)
				return _vec;
			SLGVector tempVec = _vec.normalized;
			tempVec.x *= _length;
			tempVec.z *= _length;
			return tempVec;
		}

		/// <summary>
		/// Squared perpendicular distance from _crossPoint to the line through _pointA and _pointB
		/// </summary>
		public static float SqrPointToLine(SLGVector _pointA, SLGVector _pointB, SLGVector _crossPoint)
		{
			// When A and B share an x, the line is vertical and the distance is just the x gap.
			// When A and B are the same point, this branch also applies.
			if (_pointA.x == _pointB.x)
			{
				float tempVal = SlgMathf.Abs(_crossPoint.x - _pointA.x);
				return tempVal * tempVal;
			}

			if (_pointA.z == _pointB.z)
			{
				float tempVal = SlgMathf.Abs(_crossPoint.z - _pointA.z);
				return tempVal * tempVal;
			}
			// The line is written as z = a·x + b, with slope a and intercept b. The distance then
			// follows from |a·cx - cz + b| / sqrt(a² + 1).
			float abscissa = (_pointB.z - _pointA.z) / (_pointB.x - _pointA.x);
			float ordinate = (_pointB.x * _pointA.z - _pointA.x * _pointB.z) / (_pointB.x - _pointA.x); 
			float tempResult = abscissa * _crossPoint.x - _crossPoint.z + ordinate;

			// For A(0,0), B(1,1) and C(0,2): a=1, b=0, tempResult=-2, giving 4/2 = 2, the square
			// of sqrt(2).
			return tempResult * tempResult / (abscissa * abscissa + 1);
		}

		/// <summary>
		/// 点到直线距离
		/// </summary>
		public static float PointToLine(SLGVector _pointA, SLGVector _pointB, SLGVector _crossPoint)
		{
			// Same line equation as SqrPointToLine, but it returns the unsquared distance.
			if (_pointA.x == _pointB.x)
			{
				return SlgMathf.Abs(_crossPoint.x - _pointA.x);
			}

			if (_pointA.z == _pointB.z)
			{
				return SlgMathf.Abs(_crossPoint.z - _pointA.z);
			}
			float abscissa = (_pointB.z - _pointA.z) / (_pointB.x - _pointA.x);
			float ordinate = (_pointB.x * _pointA.z - _pointA.x * _pointB.z) / (_pointB.x - _pointA.x); 
			float tempResult = abscissa * _crossPoint.x - _crossPoint.z + ordinate;

			return SlgMathf.Abs(tempResult) / SlgMathf.Sqrt(abscissa * abscissa + 1);
		}

		public override string ToString()
		{
			return $"({x},{z})";
		}

		/// <summary>
		/// Each component goes through BattleUtils.ToInt to fit DLMapPos's integer-style
		/// constructor.
		/// </summary>
		public DLMapPos ToMapPos(){
			return new DLMapPos(BattleUtils.ToInt(this.x),BattleUtils.ToInt(this.z));
		}
		
		public Vector3 ToVector3(float _y = 0.0f){
			return new Vector3(this.x,_y,this.z);
		}

		public Vector2 ToVector2()
		{
			return new Vector2(this.x, this.z);
		}

		/// <summary>
		/// Reads entries of the form "x:z" separated by ';'. For example, "1.5:2;3:4;" yields
		/// (1.5,2) and (3,4). Parsing uses the invariant culture, so '.' is always the decimal
		/// separator.
		/// </summary>
		public static List<SLGVector> readPosList(string _str)
		{
			List<SLGVector> tempList = new List<SLGVector>();
			foreach (string temp in _str.Split(';'))
			{
				// Empty pieces, such as the one after a trailing ';' or between ";;", are skipped
				// without logging.
				if (string.IsNullOrEmpty(temp))
					continue;
				string[] tempSplit = temp.Split(':');
				// An entry with no ':' is logged and skipped. Any fields after the second are
				// ignored.
				if (tempSplit.Length< 2)
				{
				  	SLGBattle.Services.Debug.LogError("read property info err! : " + temp);
					continue;
				}

				// float.Parse throws on a non-numeric field, which aborts the whole list.
				tempList.Add(new SLGVector(float.Parse(tempSplit[0], System.Globalization.CultureInfo.InvariantCulture), float.Parse(tempSplit[1], System.Globalization.CultureInfo.InvariantCulture)));
			}

			return tempList;
		}

		/// <summary>
		/// Compares components exactly, with no tolerance, so values that differ only by rounding
		/// count as different.
		/// </summary>
		public override bool Equals(object obj)
		{
			if (null == obj || !(obj is SLGVector))
				return false;
			SLGVector other = (SLGVector)obj;
			return x == other.x && z == other.z;
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
    }
}
