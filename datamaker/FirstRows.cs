// The generic first row: every table that CLRefDataModule loads (each IRefData with its dataFile) and that no
// writer above made gets a file of one row, built by reflection over the table's generated builder methods
// (Start<Row>, Add<Field>, End<Row>, CreateSortedVectorOf<Row>, Create/Finish<Row>RefData). Row 0 is the
// fallback of every table's FakeData. The row: its key (the Id field, else the first) 1, each string a plain text
// ("<Row> <Field>"), each struct and struct list (icons, models, sprites: read with .Value) one entry of 1s;
// other values left at their defaults.
using System;
using System.Linq;
using System.Reflection;

namespace DataMaker
{
    public static partial class Program
    {
        private const BindingFlags STATIC = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static;

        private static void _firstRows(string _dir)
        {
            foreach (Type table in typeof(CLRefDataModule).Assembly.GetTypes().Where(t => typeof(IRefData).IsAssignableFrom(t) && t.IsClass).OrderBy(t => t.Name))
            {
                string file = (string)table.GetField("dataFile", STATIC).GetValue(null);
                if (!_g_written.Contains(file))
                    _write(_dir, file, _firstRow(table.GetField("_m_RefData", STATIC).FieldType));
            }
        }

        private static byte[] _firstRow(Type _refData)
        {
            FlatBufferBuilder b = new FlatBufferBuilder(256);
            MethodInfo rowsGetter = _refData.GetMethods().First(m => m.GetParameters().Length == 1 && m.GetParameters()[0].ParameterType == typeof(int)
                && Nullable.GetUnderlyingType(m.ReturnType) != null && !m.Name.EndsWith("ByKey"));
            Type row = Nullable.GetUnderlyingType(rowsGetter.ReturnType);
            MethodInfo[] adds = row.GetMethods(STATIC).Where(m => m.Name.StartsWith("Add") && m.GetParameters().Length == 2).OrderBy(m => m.MetadataToken).ToArray();
            // strings and struct lists are written before the row
            object[] values = new object[adds.Length];
            for (int i = 0; i < adds.Length; i++)
            {
                string field = adds[i].Name.Substring(3);
                Type type = adds[i].GetParameters()[1].ParameterType;
                MethodInfo getter = row.GetMethod(field, new[] { typeof(int) });
                Type element = getter == null ? null : Nullable.GetUnderlyingType(getter.ReturnType);
                if (type == typeof(StringOffset))
                    values[i] = b.CreateString(row.Name + " " + field);
                else if (type == typeof(VectorOffset) && element != null && _isStruct(element))
                {
                    row.GetMethod("Start" + field + "Vector", STATIC).Invoke(null, new object[] { b, 1 });
                    _struct(b, element);
                    values[i] = b.EndVector();
                }
            }
            // the key: the Id field, else the first field
            MethodInfo key = adds.FirstOrDefault(m => m.Name.Equals("AddId", StringComparison.OrdinalIgnoreCase)) ?? adds[0];
            row.GetMethod("Start" + row.Name, STATIC).Invoke(null, new object[] { b });
            for (int i = 0; i < adds.Length; i++)
            {
                Type type = adds[i].GetParameters()[1].ParameterType;
                if (adds[i] == key && type == typeof(int))
                    values[i] = 1;
                else if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(Offset<>))
                    values[i] = _struct(b, type.GetGenericArguments()[0]);
                if (values[i] != null)
                    adds[i].Invoke(null, new[] { b, values[i] });
            }
            object first = row.GetMethod("End" + row.Name, STATIC).Invoke(null, new object[] { b });
            Array offsets = Array.CreateInstance(first.GetType(), 1);
            offsets.SetValue(first, 0);
            return _finish(b, row, _refData, offsets);
        }

        /// <summary> a flatbuffers struct: written inline by its Create method, it has no Start method of its own </summary>
        private static bool _isStruct(Type _type)
        {
            return _type.GetMethod("Create" + _type.Name, STATIC) != null && _type.GetMethod("Start" + _type.Name, STATIC) == null;
        }

        /// <summary> writes a struct of 1s in place </summary>
        private static object _struct(FlatBufferBuilder _b, Type _type)
        {
            MethodInfo create = _type.GetMethod("Create" + _type.Name, STATIC);
            object[] args = create.GetParameters().Select(p => p.ParameterType == typeof(FlatBufferBuilder) ? _b
                : p.ParameterType.IsEnum ? Enum.ToObject(p.ParameterType, 1) : Convert.ChangeType(1, p.ParameterType)).ToArray();
            return create.Invoke(null, args);
        }
    }
}
