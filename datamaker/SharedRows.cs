// The tables that several parts fill (BuildingInfo, Item, Actor, PlayerExp...): each part adds its rows with _addRows in
// its own file, and each such table is written once, after every part, with all of them, through its generated
// CreateSortedVectorOf<Row> and <Row>RefData (the single-row General: each part adds its fields with _addGeneral).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace DataMaker
{
    public static partial class Program
    {
        private static readonly Dictionary<Type, List<Func<FlatBufferBuilder, Array>>> _g_rows = new Dictionary<Type, List<Func<FlatBufferBuilder, Array>>>();
        /// <summary> each makes the strings and lists of its fields, then gives what adds them to the started row </summary>
        private static readonly List<Func<FlatBufferBuilder, Action<FlatBufferBuilder>>> _g_generalFields = new List<Func<FlatBufferBuilder, Action<FlatBufferBuilder>>>();

        /// <summary> adds rows of table _T; _rows makes each row whole (End<Row> or Create<Row>) </summary>
        private static void _addRows<T>(Func<FlatBufferBuilder, Offset<T>[]> _rows) where T : struct
        {
            if (!_g_rows.TryGetValue(typeof(T), out List<Func<FlatBufferBuilder, Array>> makers))
                _g_rows[typeof(T)] = makers = new List<Func<FlatBufferBuilder, Array>>();
            makers.Add(_b => _rows(_b));
        }

        /// <summary> adds fields to General's one row: _field makes their strings and lists and gives their Add calls </summary>
        private static void _addGeneral(Func<FlatBufferBuilder, Action<FlatBufferBuilder>> _field)
        {
            _g_generalFields.Add(_field);
        }

        private static void _writeRows(string _dir)
        {
            foreach (KeyValuePair<Type, List<Func<FlatBufferBuilder, Array>>> table in _g_rows)
            {
                FlatBufferBuilder b = new FlatBufferBuilder(1024);
                object[] rows = table.Value.SelectMany(m => m(b).Cast<object>()).ToArray();
                Array offsets = Array.CreateInstance(typeof(Offset<>).MakeGenericType(table.Key), rows.Length);
                Array.Copy(rows, offsets, rows.Length);
                Type refData = table.Key.Assembly.GetType(table.Key.Namespace + "." + table.Key.Name + "RefData");
                _write(_dir, _dataFile(refData), _finish(b, table.Key, refData, offsets));
            }
        }

        /// <summary> the file of the table whose data is _refData </summary>
        private static string _dataFile(Type _refData)
        {
            Type table = typeof(CLRefDataModule).Assembly.GetTypes().First(t => typeof(IRefData).IsAssignableFrom(t) && t.IsClass
                && t.GetField("_m_RefData", STATIC)?.FieldType == _refData);
            return (string)table.GetField("dataFile", STATIC).GetValue(null);
        }

        /// <summary> the table's rows sorted by key (or in order, for a table without one), finished as its RefData </summary>
        private static byte[] _finish(FlatBufferBuilder _b, Type _row, Type _refData, Array _offsets)
        {
            MethodInfo sorted = _row.GetMethod("CreateSortedVectorOf" + _row.Name, STATIC)
                ?? _refData.GetMethods(STATIC).First(m => m.Name.StartsWith("Create") && m.Name.EndsWith("Vector")
                    && m.GetParameters().Length == 2 && m.GetParameters()[1].ParameterType == _offsets.GetType());
            object rows = sorted.Invoke(null, new object[] { _b, _offsets });
            object refData = _refData.GetMethod("Create" + _refData.Name, STATIC).Invoke(null, new[] { _b, rows });
            _refData.GetMethod("Finish" + _refData.Name + "Buffer", STATIC).Invoke(null, new[] { _b, refData });
            return _b.SizedByteArray();
        }
    }
}
