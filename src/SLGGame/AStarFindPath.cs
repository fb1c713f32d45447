using System;
using System.Collections.Generic;

namespace SLGGame
{
    /// <summary>
    /// A* over a grid map: a cell is walkable when its value is 0; steps go to the four
    /// neighbouring cells, 10 each, with the Manhattan distance as the estimate. The path comes
    /// back from the end cell to the start cell, both included; no path gives a null path.
    /// </summary>
    public class AStarFindPath
    {
        private const int STEP_COST = 10;
        private static readonly int[] _g_dx = { 1, -1, 0, 0 };
        private static readonly int[] _g_dy = { 0, 0, 1, -1 };

        /// <summary> one search: its ends and, once done, the path found </summary>
        public class CalcObject
        {
            public AStarPoint start;
            public AStarPoint end;
            public List<AStarPoint> path;
        }

        private int[,] _m_map;

        public void SetMap(int[,] _map)
        {
            _m_map = _map;
        }

        /// <summary>
        /// Searches from _start to _end and hands the result to _callback; the search runs at once,
        /// so the callback has run when this returns.
        /// </summary>
        public void FindPathAsync(AStarPoint _start, AStarPoint _end, Action<CalcObject> _callback)
        {
            CalcObject calc = new CalcObject();
            calc.start = _start;
            calc.end = _end;
            calc.path = FindPath(_start, _end);
            if (_callback != null)
            {
                _callback(calc);
            }
        }

        public List<AStarPoint> FindPath(AStarPoint _start, AStarPoint _end)
        {
            if (_m_map == null || _start == null || _end == null)
                return null;
            int width = _m_map.GetLength(0);
            int height = _m_map.GetLength(1);
            if (!_inMap(_start.x, _start.y, width, height) || !_inMap(_end.x, _end.y, width, height))
                return null;
            if (_m_map[_end.x, _end.y] != 0)
                return null;

            AStarPoint[,] nodes = new AStarPoint[width, height];
            bool[,] closed = new bool[width, height];
            List<AStarPoint> open = new List<AStarPoint>();

            AStarPoint first = new AStarPoint();
            first.x = _start.x;
            first.y = _start.y;
            first.G = 0;
            first.H = _estimate(first.x, first.y, _end);
            nodes[first.x, first.y] = first;
            open.Add(first);

            while (open.Count > 0)
            {
                int best = 0;
                for (int i = 1; i < open.Count; i++)
                {
                    if (open[i].F < open[best].F || (open[i].F == open[best].F && open[i].H < open[best].H))
                        best = i;
                }
                AStarPoint cur = open[best];
                open.RemoveAt(best);
                if (closed[cur.x, cur.y])
                    continue;
                closed[cur.x, cur.y] = true;

                if (cur.x == _end.x && cur.y == _end.y)
                {
                    List<AStarPoint> path = new List<AStarPoint>();
                    for (AStarPoint p = cur; p != null; p = p.father)
                        path.Add(p);
                    return path;
                }

                for (int d = 0; d < 4; d++)
                {
                    int nx = cur.x + _g_dx[d];
                    int ny = cur.y + _g_dy[d];
                    if (!_inMap(nx, ny, width, height) || closed[nx, ny] || _m_map[nx, ny] != 0)
                        continue;
                    int g = cur.G + STEP_COST;
                    AStarPoint next = nodes[nx, ny];
                    if (next == null)
                    {
                        next = new AStarPoint();
                        next.x = nx;
                        next.y = ny;
                        next.H = _estimate(nx, ny, _end);
                        nodes[nx, ny] = next;
                    }
                    else if (g >= next.G)
                    {
                        continue;
                    }
                    next.G = g;
                    next.father = cur;
                    open.Add(next);
                }
            }
            return null;
        }

        private static bool _inMap(int _x, int _y, int _width, int _height)
        {
            return _x >= 0 && _y >= 0 && _x < _width && _y < _height;
        }

        private static int _estimate(int _x, int _y, AStarPoint _end)
        {
            return (Math.Abs(_x - _end.x) + Math.Abs(_y - _end.y)) * STEP_COST;
        }
    }
}
