// Stand-in for the Unity engine (UnityEngine): assets and their loading — Resources (a folder
// Application.dataPath/Resources), AssetBundle (a folder of files), AsyncOperation, TextAsset, Texture,
// Texture2D, Sprite, Material, Shader, Font, Mesh, AudioClip, AnimationClip. A missing asset is a blank
// object of the asked type, never null; a TextAsset is read from disk when its file is there, and a
// ScriptableObject from its ".asset" file of JSON (its class under "m_Script", then its fields), a prefab
// (GameObject) from its ".prefab" file of JSON (the classes of its components, its children).
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace UnityEngine
{
    public class AsyncOperation : YieldInstruction
    {
        bool m_isDone;
        Action<AsyncOperation> m_completed;
        public AsyncOperation() { }
        internal AsyncOperation(bool done) { m_isDone = done; }
        public virtual bool isDone { get { return m_isDone; } }
        public virtual float progress { get { return isDone ? 1f : 0f; } }
        public int priority { get; set; }
        public bool allowSceneActivation { get; set; } = true;
        public event Action<AsyncOperation> completed
        {
            add { if (isDone) value?.Invoke(this); else m_completed += value; }
            remove { m_completed -= value; }
        }
        // Marks the operation done and calls the completed handlers.
        protected internal void SetDone()
        {
            if (m_isDone) return;
            m_isDone = true;
            Action<AsyncOperation> c = m_completed;
            m_completed = null;
            c?.Invoke(this);
        }
    }

    public class ResourceRequest : AsyncOperation
    {
        /// <summary>
        /// Already done when made, so handlers added to completed run inside the add; in Unity the
        /// load usually finishes on a later frame and they run then.
        /// </summary>
        internal ResourceRequest(Object a) : base(true) { asset = a; }
        public Object asset { get; private set; }
    }

    public class AssetBundleRequest : AsyncOperation
    {
        internal AssetBundleRequest(Object a, Object[] all) : base(true) { asset = a; allAssets = all; }
        public Object asset { get; private set; }
        public Object[] allAssets { get; private set; }
    }

    public class AssetBundleCreateRequest : AsyncOperation
    {
        internal AssetBundleCreateRequest(AssetBundle b) : base(true) { assetBundle = b; }
        public AssetBundle assetBundle { get; private set; }
    }

    // Finds asset files in a folder: by relative path, with or without extension, case-insensitive.
    internal static class AssetFiles
    {
        internal static readonly string[] TextExtensions = { ".bytes", ".txt", ".json", ".xml", ".csv", ".lua", ".html", ".htm", ".yaml" };

        internal static string Find(string root, string name)
        {
            if (string.IsNullOrEmpty(root) || string.IsNullOrEmpty(name) || !Directory.Exists(root)) return null;
            string rel = name.Replace('\\', '/').TrimStart('/');
            string direct = Path.Combine(root, rel);
            if (File.Exists(direct)) return direct;
            string dir = Path.GetDirectoryName(direct), baseName = Path.GetFileName(direct);
            if (Directory.Exists(dir))
            {
                foreach (string f in Directory.GetFiles(dir))
                {
                    string fn = Path.GetFileName(f);
                    if (string.Equals(fn, baseName, StringComparison.OrdinalIgnoreCase)) return f;
                    if (string.Equals(Path.GetFileNameWithoutExtension(fn), baseName, StringComparison.OrdinalIgnoreCase)) return f;
                }
            }
            // A name with no folder is also looked for in every subfolder, and a name with its
            // extension matches too; Unity's Resources.Load needs the path from the Resources
            // root, without the extension.
            if (rel.IndexOf('/') < 0)
                foreach (string f in Directory.EnumerateFiles(root, "*", SearchOption.AllDirectories))
                {
                    string fn = Path.GetFileName(f);
                    if (string.Equals(fn, baseName, StringComparison.OrdinalIgnoreCase)
                        || string.Equals(Path.GetFileNameWithoutExtension(fn), baseName, StringComparison.OrdinalIgnoreCase)) return f;
                }
            return null;
        }

        // The asset for a file, or a blank one when there is no file.
        internal static Object Load(string file, string name, Type type)
        {
            if (file != null && file.EndsWith(".asset", StringComparison.OrdinalIgnoreCase))
            {
                ScriptableObject so = ReadScriptableObject(file, type);
                if (so != null) { so.name = Path.GetFileNameWithoutExtension(name ?? ""); return so; }
            }
            if (file != null && file.EndsWith(".prefab", StringComparison.OrdinalIgnoreCase) && (type == null || type == typeof(Object) || type == typeof(GameObject)))
                return ReadPrefab(file, Path.GetFileNameWithoutExtension(name ?? ""));
            if ((type == null || type == typeof(Object)) && file != null && file.EndsWith(".sprite", StringComparison.OrdinalIgnoreCase)) type = typeof(Sprite);
            // Any other file asked for untyped comes back as a TextAsset of its bytes, an image
            // too, and a Sprite or other asked type for an existing file is a blank; Unity returns
            // the asset the file was imported as.
            if (type == null || type == typeof(Object)) type = file != null ? typeof(TextAsset) : typeof(GameObject);
            string shortName = Path.GetFileNameWithoutExtension(name ?? "");
            if (file != null && type.IsAssignableFrom(typeof(TextAsset))) return new TextAsset(File.ReadAllBytes(file)) { name = shortName };
            if (type == typeof(AssetBundleManifest)) { var m = new AssetBundleManifest { name = shortName }; if (file != null) m.Read(File.ReadAllText(file)); return m; }
            if (file != null && type == typeof(Texture2D)) { var t = new Texture2D(2, 2) { name = shortName }; t.LoadImage(File.ReadAllBytes(file)); return t; }
            return Blank(type, shortName);
        }

        // A settings asset (ScriptableObject) is a ".asset" file of JSON: "m_Script" names its class, the other
        // keys are its serialized fields. Null when the class is unknown or is not the type asked for.
        internal static ScriptableObject ReadScriptableObject(string file, Type type)
        {
            string json = File.ReadAllText(file);
            string script;
            using (var doc = System.Text.Json.JsonDocument.Parse(json))
                script = doc.RootElement.TryGetProperty("m_Script", out var s) ? s.GetString() : null;
            ScriptableObject so = string.IsNullOrEmpty(script) ? null : ScriptableObject.CreateInstance(script);
            if (so == null || (type != null && !type.IsAssignableFrom(so.GetType()))) return null;
            JsonUtility.FromJsonOverwrite(json, so);
            return so;
        }

        // {"components": [{"type": "Namespace.Class", "fields": {"field": value}}, ...], "children": [{"name": "Child", "components": [...]}]};
        // "active": false, an object that starts hidden.
        // A component's serialized field of a component type the object (or else a child of it, the one of the field's
        // name first, else one further down, in the panel that holds it) holds refers to it, as the editor sets it; a list (or an array) of a component type holds the children's
        // components of that type, in order (those of the child of its name's children, else one further down, if there is one); an object field,
        // the child of its name (else one further down); a list or array of objects, the children of the child of its name. A toggle group is the
        // group of its children's toggles. A [Serializable] plain class field is made from the child of its name (_plain), a list of them
        // from the children of the child of its name (further down too); a dotted
        // field name ("plain.field") sets a field of it (made when empty). A field may be a private serialized one
        // (m_LineType); one of a component type is the component of the child it names.
        internal static GameObject ReadPrefab(string file, string name)
        {
            GameObject go;
            using (var doc = System.Text.Json.JsonDocument.Parse(File.ReadAllText(file)))
                go = ReadPrefabObject(doc.RootElement, name);
            go.MarkAsAsset();
            return go;
        }

        static GameObject ReadPrefabObject(System.Text.Json.JsonElement e, string name)
        {
            GameObject go = new GameObject(name);
            if (e.TryGetProperty("children", out var children))
                foreach (var c in children.EnumerateArray())
                {
                    GameObject child = ReadPrefabObject(c, c.GetProperty("name").GetString());
                    child.MarkAsAsset();
                    child.transform.SetParent(go.transform, false);
                }
            if (e.TryGetProperty("components", out var comps))
                foreach (var c in comps.EnumerateArray())
                {
                    Type t = typeof(GameObject).Assembly.GetType(c.GetProperty("type").GetString());
                    Component added = t != null ? go.AddComponent(t) : null;
                    if (added != null && c.TryGetProperty("fields", out var values))
                        foreach (var v in values.EnumerateObject())
                        {
                            object target = added;
                            string[] path = v.Name.Split('.');
                            if (path.Length == 2)
                            {
                                System.Reflection.FieldInfo plain = t.GetField(path[0]);
                                target = plain.GetValue(added) ?? (go.transform.Find(path[0]) is Transform holder ? _plain(plain.FieldType, holder) : Activator.CreateInstance(plain.FieldType));
                                plain.SetValue(added, target);
                            }
                            // a serialized field, as the engine sets it (an input's m_LineType, a rect's m_sizeDelta); one of a component type, the named child's;
                            // an object set to None (null) stays empty: an object that is gone, null to the game's checks, which the blank parts leave as it is
                            System.Reflection.FieldInfo f = null;
                            for (Type own = target.GetType(); null == f; own = own.BaseType) // a base class's private one too (a button's m_TargetGraphic)
                                f = own.GetField(path[path.Length - 1], System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
                            f.SetValue(target, v.Value.ValueKind == System.Text.Json.JsonValueKind.Null ? _none(f.Name)
                                : typeof(Component).IsAssignableFrom(f.FieldType) ? go.transform.Find(v.Value.GetString()).GetComponent(f.FieldType)
                                : JsonUtility.FromJson(v.Value.GetRawText(), f.FieldType));
                        }
                }
            foreach (Component comp in go.m_components)
                for (Type t = comp.GetType(); t != null && t != typeof(MonoBehaviour); t = t.BaseType)
                    foreach (System.Reflection.FieldInfo f in t.GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.DeclaredOnly))
                        if (typeof(Component).IsAssignableFrom(f.FieldType) && !typeof(Transform).IsAssignableFrom(f.FieldType) && f.GetValue(comp) == null)
                            f.SetValue(comp, go.GetComponent(f.FieldType) ?? _childPart(go, f.FieldType, f.Name));
                        else if (f.FieldType == typeof(GameObject) && f.GetValue(comp) == null && _named(go.transform, f.Name) is Transform named)
                            f.SetValue(comp, named.gameObject);
                        else if ((f.FieldType.IsArray ? f.FieldType.GetElementType() : f.FieldType.IsGenericType && f.FieldType.GetGenericTypeDefinition() == typeof(List<>)
                            ? f.FieldType.GetGenericArguments()[0] : null) is Type item && typeof(Component).IsAssignableFrom(item) && f.GetValue(comp) == null)
                        {
                            // a list (or an array) of parts: those of the children (of the child of its name, else one further down, if there is one), in order;
                            // a child of the named one that holds none is a panel of them (a page's sort tabs): its children's
                            var parts = new List<Component>();
                            Transform listed = _named(go.transform, f.Name);
                            foreach (Transform child in listed ?? go.transform)
                                if (child.GetComponent(item) is Component part)
                                    parts.Add(part);
                                else if (null != listed)
                                    foreach (Transform inPanel in child)
                                        if (inPanel.GetComponent(item) is Component panelPart)
                                            parts.Add(panelPart);
                            System.Collections.IList list = f.FieldType.IsArray ? Array.CreateInstance(item, parts.Count) : (System.Collections.IList)Activator.CreateInstance(f.FieldType);
                            for (int i = 0; i < parts.Count; i++)
                                if (f.FieldType.IsArray) list[i] = parts[i]; else list.Add(parts[i]);
                            f.SetValue(comp, list);
                        }
                        else if ((f.FieldType == typeof(List<GameObject>) || f.FieldType == typeof(GameObject[])) && f.GetValue(comp) == null && go.transform.Find(f.Name) is Transform list)
                        {
                            var objs = new List<GameObject>();
                            foreach (Transform child in list)
                                objs.Add(child.gameObject);
                            f.SetValue(comp, f.FieldType.IsArray ? (object)objs.ToArray() : objs);
                        }
                        else if (f.FieldType.IsGenericType && f.FieldType.GetGenericTypeDefinition() == typeof(List<>) && _isPlain(f.FieldType.GetGenericArguments()[0])
                            && f.GetValue(comp) == null && _named(go.transform, f.Name) is Transform rows)
                        {
                            // a list of [Serializable] rows (a ranking's top three): one from each child of the child of its name (further down too)
                            var made = (System.Collections.IList)Activator.CreateInstance(f.FieldType);
                            foreach (Transform row in rows)
                                made.Add(_plain(f.FieldType.GetGenericArguments()[0], row));
                            f.SetValue(comp, made);
                        }
                        else if (_isPlain(f.FieldType) && f.GetValue(comp) == null && go.transform.Find(f.Name) is Transform holder)
                            f.SetValue(comp, _plain(f.FieldType, holder));
            // an object that starts hidden in the prefab ("active": false), as a tab's page that its window shows
            if (e.TryGetProperty("active", out var active) && !active.GetBoolean())
                go.SetActive(false);
            if (go.GetComponent<UI.ToggleGroup>() is UI.ToggleGroup group)
                foreach (Transform child in go.transform)
                    foreach (UI.Toggle toggle in child.GetComponents<UI.Toggle>())
                        toggle.group = group;
            return go;
        }

        static GameObject _none(string name)
        {
            GameObject gone = new GameObject(name);
            Object.DestroyImmediate(gone);
            return gone;
        }

        // the object a field names: the child of its name, else one further down (a button in its list), as the editor
        // lets a field name any part of the prefab
        static Transform _named(Transform t, string name)
        {
            if (t.Find(name) is Transform child) return child;
            foreach (Transform c in t)
                if (_named(c, name) is Transform part) return part;
            return null;
        }

        // a [Serializable] plain class of the game (a panel's parts): made from the child of the field's name, its objects and
        // components the parts of their names under that child (further down too; a component, else that child's own), a plain
        // class of its own the same way; what it leaves empty, the view's blank parts fill
        static object _plain(Type type, Transform holder)
        {
            object plain = Activator.CreateInstance(type);
            foreach (System.Reflection.FieldInfo p in type.GetFields())
                if (typeof(Component).IsAssignableFrom(p.FieldType) && (_named(holder, p.Name)?.GetComponent(p.FieldType) ?? holder.GetComponent(p.FieldType)) is Component part)
                    p.SetValue(plain, part);
                else if ((p.FieldType == typeof(GameObject) || _isPlain(p.FieldType)) && _named(holder, p.Name) is Transform named)
                    p.SetValue(plain, p.FieldType == typeof(GameObject) ? named.gameObject : _plain(p.FieldType, named));
            return plain;
        }

        static bool _isPlain(Type type)
        {
            return type.IsClass && type.IsDefined(typeof(SerializableAttribute), false) && !typeof(Object).IsAssignableFrom(type)
                && !(type.Namespace ?? "").StartsWith("System") && !(type.Namespace ?? "").StartsWith("UnityEngine");
        }

        // a part the object holds on a child of its own (a window's sub-view): the child of the field's name (else one further
        // down, in the panel that holds it), else the first; null when none does
        static Component _childPart(GameObject go, Type type, string name)
        {
            if (_named(go.transform, name)?.GetComponent(type) is Component named)
                return named;
            foreach (Transform child in go.transform)
                if (child.GetComponent(type) is Component part)
                    return part;
            return null;
        }

        internal static Object Blank(Type type, string name)
        {
            Object o = Object.CreateBlank(type, name);
            GameObject go = (o as GameObject) ?? (o as Component)?.gameObject;
            if (go != null) go.MarkAsAsset();
            return o;
        }
    }

    public static class Resources
    {
        static readonly Dictionary<(string, Type), Object> s_cache = new Dictionary<(string, Type), Object>();
        public static string Root { get { return Path.Combine(Application.dataPath, "Resources"); } }

        public static Object Load(string path) { return Load(path, typeof(Object)); }
        public static T Load<T>(string path) where T : Object { return (T)Load(path, typeof(T)); }
        public static Object Load(string path, Type systemTypeInstance)
        {
            var key = (Path.Combine(Root, path ?? ""), systemTypeInstance); // the root moves (Application.Root)
            if (s_cache.TryGetValue(key, out Object o) && Object.Alive(o)) return o;
            o = AssetFiles.Load(AssetFiles.Find(Root, path), path, systemTypeInstance);
            s_cache[key] = o;
            return o;
        }
        public static ResourceRequest LoadAsync(string path) { return new ResourceRequest(Load(path)); }
        public static ResourceRequest LoadAsync<T>(string path) where T : Object { return new ResourceRequest(Load<T>(path)); }
        public static ResourceRequest LoadAsync(string path, Type type) { return new ResourceRequest(Load(path, type)); }
        public static Object[] LoadAll(string path) { return LoadAll(path, typeof(Object)); }
        public static Object[] LoadAll(string path, Type systemTypeInstance)
        {
            string dir = Path.Combine(Root, (path ?? "").TrimStart('/'));
            var list = new List<Object>();
            if (Directory.Exists(dir))
                foreach (string f in Directory.GetFiles(dir))
                    list.Add(AssetFiles.Load(f, Path.GetFileName(f), systemTypeInstance));
            return list.ToArray();
        }
        public static T[] LoadAll<T>(string path) where T : Object { return Array.ConvertAll(LoadAll(path, typeof(T)), o => (T)o); }
        public static AsyncOperation UnloadUnusedAssets() { return new AsyncOperation(true); }
        public static void UnloadAsset(Object assetToUnload) { }
    }

    // An asset bundle is a folder of files (or nothing at all: then every asset in it is blank). A placeholder
// file "<name>.sprite" is a blank sprite, so that LoadAllAssets lists the sprites asked for by name.
    public class AssetBundle : Object
    {
        static readonly List<AssetBundle> s_loaded = new List<AssetBundle>();
        readonly string m_folder;
        readonly Dictionary<(string, Type), Object> m_cache = new Dictionary<(string, Type), Object>();

        AssetBundle(string folder, string name) { m_folder = folder; base.name = name; s_loaded.Add(this); }

        public static AssetBundle LoadFromFile(string path) { return LoadFromFile(path, 0u, 0ul); }
        public static AssetBundle LoadFromFile(string path, uint crc) { return LoadFromFile(path, crc, 0ul); }
        public static AssetBundle LoadFromFile(string path, uint crc, ulong offset)
        {
            // crc and offset are ignored, a missing path still gives a bundle, and the same path
            // can be loaded twice; Unity reads from offset, fails on a crc mismatch, and gives
            // null for a missing file or one already loaded.
            string folder = path != null && Directory.Exists(path) ? path : null;
            return new AssetBundle(folder, path == null ? "" : Path.GetFileName(path));
        }
        public static AssetBundleCreateRequest LoadFromFileAsync(string path) { return new AssetBundleCreateRequest(LoadFromFile(path)); }
        public static AssetBundleCreateRequest LoadFromFileAsync(string path, uint crc) { return new AssetBundleCreateRequest(LoadFromFile(path)); }
        public static AssetBundleCreateRequest LoadFromFileAsync(string path, uint crc, ulong offset) { return new AssetBundleCreateRequest(LoadFromFile(path)); }
        /// <summary>
        /// The bytes are ignored: the bundle has no folder, lists no names and gives blanks; Unity
        /// builds the bundle from the bytes.
        /// </summary>
        public static AssetBundle LoadFromMemory(byte[] binary) { return new AssetBundle(null, ""); }
        public static AssetBundle LoadFromMemory(byte[] binary, uint crc) { return new AssetBundle(null, ""); }
        public static AssetBundleCreateRequest LoadFromMemoryAsync(byte[] binary) { return new AssetBundleCreateRequest(LoadFromMemory(binary)); }
        public static AssetBundleCreateRequest LoadFromMemoryAsync(byte[] binary, uint crc) { return new AssetBundleCreateRequest(LoadFromMemory(binary)); }
        public static AssetBundle[] GetAllLoadedAssetBundles() { return s_loaded.ToArray(); }
        public static void UnloadAllAssetBundles(bool unloadAllObjects) { foreach (AssetBundle b in s_loaded.ToArray()) b.Unload(unloadAllObjects); }

        public bool isStreamedSceneAssetBundle { get { return false; } }
        public bool Contains(string name) { return AssetFiles.Find(m_folder, name) != null; }
        public Object LoadAsset(string name) { return LoadAsset(name, typeof(Object)); }
        public T LoadAsset<T>(string name) where T : Object { return (T)LoadAsset(name, typeof(T)); }
        public Object LoadAsset(string name, Type type)
        {
            var key = (name ?? "", type);
            if (m_cache.TryGetValue(key, out Object o) && Alive(o)) return o;
            string file = AssetFiles.Find(m_folder, name);
            // a sprite bundle's (sprite_, atlas_, map_) asset with no file is a blank sprite, asked untyped as well
            if (file == null && (type == null || type == typeof(Object)) && (base.name.StartsWith("sprite_") || base.name.StartsWith("atlas_") || base.name.StartsWith("map_")))
                type = typeof(Sprite);
            o = AssetFiles.Load(file, name, type);
            m_cache[key] = o;
            return o;
        }
        public AssetBundleRequest LoadAssetAsync(string name) { Object a = LoadAsset(name); return new AssetBundleRequest(a, new[] { a }); }
        public AssetBundleRequest LoadAssetAsync<T>(string name) where T : Object { Object a = LoadAsset<T>(name); return new AssetBundleRequest(a, new[] { a }); }
        public AssetBundleRequest LoadAssetAsync(string name, Type type) { Object a = LoadAsset(name, type); return new AssetBundleRequest(a, new[] { a }); }
        public Object[] LoadAllAssets() { return LoadAllAssets(typeof(Object)); }
        public T[] LoadAllAssets<T>() where T : Object { return Array.ConvertAll(LoadAllAssets(typeof(T)), o => (T)o); }
        public Object[] LoadAllAssets(Type type)
        {
            var list = new List<Object>();
            // Every name is loaded as the asked type, so a file of another kind gives a blank of
            // that type; Unity returns only the assets of the type.
            foreach (string n in GetAllAssetNames()) list.Add(LoadAsset(n, type));
            return list.ToArray();
        }
        public AssetBundleRequest LoadAllAssetsAsync() { Object[] all = LoadAllAssets(); return new AssetBundleRequest(all.Length > 0 ? all[0] : null, all); }
        public AssetBundleRequest LoadAllAssetsAsync<T>() where T : Object { Object[] all = LoadAllAssets(typeof(T)); return new AssetBundleRequest(all.Length > 0 ? all[0] : null, all); }
        public AssetBundleRequest LoadAllAssetsAsync(Type type) { Object[] all = LoadAllAssets(type); return new AssetBundleRequest(all.Length > 0 ? all[0] : null, all); }
        public string[] GetAllAssetNames()
        {
            if (m_folder == null) return new string[0];
            var names = new List<string>();
            foreach (string f in Directory.EnumerateFiles(m_folder, "*", SearchOption.AllDirectories))
                names.Add(Path.GetRelativePath(m_folder, f).Replace('\\', '/').ToLowerInvariant());
            return names.ToArray();
        }
        public string[] GetAllScenePaths() { return new string[0]; }
        public void Unload(bool unloadAllLoadedObjects)
        {
            if (unloadAllLoadedObjects) foreach (Object o in m_cache.Values) if (Alive(o)) DestroyImmediate(o);
            m_cache.Clear();
            s_loaded.Remove(this);
            m_destroyed = true;
        }
        public AsyncOperation UnloadAsync(bool unloadAllLoadedObjects) { Unload(unloadAllLoadedObjects); return new AsyncOperation(true); }
    }

    public struct Hash128
    {
        readonly string m_hex;
        public Hash128(string hex) { m_hex = hex; }
        public bool isValid { get { return !string.IsNullOrEmpty(m_hex); } }
        public static Hash128 Parse(string hashString) { return new Hash128(hashString); }
        public override string ToString() { return m_hex ?? "00000000000000000000000000000000"; }
    }

    // Dependencies are read from the text file "AssetBundleManifest" (any extension) in the manifest bundle's
    // folder when there is one: lines "bundle: dep1 dep2"; otherwise no bundle has dependencies.
    public class AssetBundleManifest : Object
    {
        readonly Dictionary<string, string[]> m_deps = new Dictionary<string, string[]>();
        public AssetBundleManifest() { }
        internal void Read(string text)
        {
            foreach (string line in text.Split('\n'))
            {
                int c = line.IndexOf(':');
                if (c <= 0) continue;
                m_deps[line.Substring(0, c).Trim()] = line.Substring(c + 1).Split(new[] { ' ', '\t', '\r' }, StringSplitOptions.RemoveEmptyEntries);
            }
        }
        public string[] GetAllAssetBundles() { return new List<string>(m_deps.Keys).ToArray(); }
        public string[] GetAllAssetBundlesWithVariant() { return new string[0]; }
        public string[] GetAllDependencies(string assetBundleName)
        {
            var all = new List<string>();
            var todo = new Stack<string>();
            todo.Push(assetBundleName);
            while (todo.Count > 0)
                if (m_deps.TryGetValue(todo.Pop(), out string[] d))
                    foreach (string x in d) if (!all.Contains(x)) { all.Add(x); todo.Push(x); }
            return all.ToArray();
        }
        public string[] GetDirectDependencies(string assetBundleName) { return m_deps.TryGetValue(assetBundleName, out string[] d) ? d : new string[0]; }
        /// <summary>
        /// The hash is built from the bundle's name, so its text is that name; Unity returns the
        /// hash of the bundle's content.
        /// </summary>
        public Hash128 GetAssetBundleHash(string assetBundleName) { return new Hash128(assetBundleName); }
    }

    public class TextAsset : Object
    {
        byte[] m_bytes;
        public TextAsset() : this("") { }
        public TextAsset(string text) { m_bytes = Encoding.UTF8.GetBytes(text ?? ""); }
        internal TextAsset(byte[] bytes) { m_bytes = bytes ?? new byte[0]; }
        public byte[] bytes { get { return m_bytes; } }
        public string text
        {
            get
            {
                int skip = m_bytes.Length >= 3 && m_bytes[0] == 0xEF && m_bytes[1] == 0xBB && m_bytes[2] == 0xBF ? 3 : 0;
                return Encoding.UTF8.GetString(m_bytes, skip, m_bytes.Length - skip);
            }
        }
        public long dataSize { get { return m_bytes.LongLength; } }
        public override string ToString() { return text; }
    }

    public class Texture : Object
    {
        protected int m_width, m_height;
        public virtual int width { get { return m_width; } set { m_width = value; } }
        public virtual int height { get { return m_height; } set { m_height = value; } }
        public FilterMode filterMode { get; set; } = FilterMode.Bilinear;
        public TextureWrapMode wrapMode { get; set; }
        public int anisoLevel { get; set; } = 1;
        public float mipMapBias { get; set; }
        public virtual int mipmapCount { get { return 1; } }
        public Vector2 texelSize { get { return new Vector2(m_width == 0 ? 0 : 1f / m_width, m_height == 0 ? 0 : 1f / m_height); } }
        public IntPtr GetNativeTexturePtr() { return IntPtr.Zero; }
    }

    public class Texture2D : Texture
    {
        Color32[] m_pixels;
        byte[] m_encoded;
        readonly int m_mips;
        public Texture2D(int width, int height) : this(width, height, TextureFormat.RGBA32, true) { }
        public Texture2D(int width, int height, TextureFormat textureFormat, bool mipChain) : this(width, height, textureFormat, mipChain, false) { }
        public Texture2D(int width, int height, TextureFormat textureFormat, bool mipChain, bool linear)
        {
            m_width = Math.Max(0, width); m_height = Math.Max(0, height); format = textureFormat;
            m_mips = mipChain ? 1 + (int)Math.Floor(Math.Log(Math.Max(1, Math.Max(m_width, m_height)), 2)) : 1;
            m_pixels = new Color32[m_width * m_height];
        }
        internal Texture2D() : this(2, 2) { }
        public TextureFormat format { get; private set; }
        public override int mipmapCount { get { return m_mips; } }
        /// <summary>
        /// Always true here, so pixel reads never fail; Unity throws on reads from a texture
        /// imported without Read/Write enabled.
        /// </summary>
        public bool isReadable { get { return true; } }
        static Texture2D s_white, s_black;
        public static Texture2D whiteTexture { get { if (s_white == null) { s_white = new Texture2D(4, 4); s_white.Fill(new Color32(255, 255, 255, 255)); } return s_white; } }
        public static Texture2D blackTexture { get { if (s_black == null) { s_black = new Texture2D(4, 4); s_black.Fill(new Color32(0, 0, 0, 255)); } return s_black; } }
        void Fill(Color32 c) { for (int i = 0; i < m_pixels.Length; i++) m_pixels[i] = c; }

        public Color GetPixel(int x, int y)
        {
            if (m_width == 0 || m_height == 0) return Color.clear;
            // Out-of-range coordinates are clamped whatever wrapMode says; Unity repeats them when
            // wrapMode is Repeat.
            x = Mathf.Clamp(x, 0, m_width - 1); y = Mathf.Clamp(y, 0, m_height - 1);
            return m_pixels[y * m_width + x];
        }
        /// <summary>
        /// The nearest pixel, not a blend; Unity interpolates between the neighbouring pixels.
        /// </summary>
        public Color GetPixelBilinear(float u, float v) { return GetPixel((int)(u * m_width), (int)(v * m_height)); }
        public Color[] GetPixels() { return Array.ConvertAll(m_pixels, c => (Color)c); }
        public Color[] GetPixels(int miplevel) { return GetPixels(); }
        public Color[] GetPixels(int x, int y, int blockWidth, int blockHeight)
        {
            var block = new Color[blockWidth * blockHeight];
            for (int j = 0; j < blockHeight; j++)
                for (int i = 0; i < blockWidth; i++)
                    block[j * blockWidth + i] = GetPixel(x + i, y + j);
            return block;
        }
        public Color32[] GetPixels32() { return (Color32[])m_pixels.Clone(); }
        public void SetPixel(int x, int y, Color color) { if (x >= 0 && y >= 0 && x < m_width && y < m_height) m_pixels[y * m_width + x] = color; }
        public void SetPixels(Color[] colors) { for (int i = 0; i < Math.Min(colors.Length, m_pixels.Length); i++) m_pixels[i] = colors[i]; }
        public void SetPixels32(Color32[] colors) { Array.Copy(colors, m_pixels, Math.Min(colors.Length, m_pixels.Length)); }
        public void Apply() { }
        public void Apply(bool updateMipmaps) { }
        public void Apply(bool updateMipmaps, bool makeNoLongerReadable) { }
        public bool Resize(int width, int height) { m_width = width; m_height = height; m_pixels = new Color32[width * height]; return true; }
        public void Compress(bool highQuality) { }
        // Keeps the bytes; the size is read from a PNG header when there is one (no decoding).
        public bool LoadImage(byte[] data) { return LoadImage(data, false); }
        public bool LoadImage(byte[] data, bool markNonReadable)
        {
            if (data == null || data.Length == 0) return false;
            m_encoded = data;
            // Pixels are never decoded: a PNG leaves all of them zero (transparent black) at the
            // header's size, and JPG data returns false with the size unchanged; Unity decodes
            // both into the texture's pixels.
            if (data.Length >= 24 && data[0] == 0x89 && data[1] == (byte)'P' && data[2] == (byte)'N' && data[3] == (byte)'G')
            {
                m_width = (data[16] << 24) | (data[17] << 16) | (data[18] << 8) | data[19];
                m_height = (data[20] << 24) | (data[21] << 16) | (data[22] << 8) | data[23];
                m_pixels = new Color32[Math.Min(m_width * m_height, 4096 * 4096)];
                return true;
            }
            return false;
        }
        /// <summary>
        /// Gives back the bytes last passed to LoadImage, whatever the pixels now hold, and an
        /// empty array if none were; Unity encodes the current pixels.
        /// </summary>
        public byte[] EncodeToPNG() { return m_encoded ?? new byte[0]; }
        public byte[] GetRawTextureData() { var b = new byte[m_pixels.Length * 4]; for (int i = 0; i < m_pixels.Length; i++) { b[i * 4] = m_pixels[i].r; b[i * 4 + 1] = m_pixels[i].g; b[i * 4 + 2] = m_pixels[i].b; b[i * 4 + 3] = m_pixels[i].a; } return b; }
        public void LoadRawTextureData(byte[] data) { for (int i = 0; i + 3 < data.Length && i / 4 < m_pixels.Length; i += 4) m_pixels[i / 4] = new Color32(data[i], data[i + 1], data[i + 2], data[i + 3]); }
    }

    public class RenderTexture : Texture
    {
        public RenderTexture(int width, int height, int depth) { m_width = width; m_height = height; this.depth = depth; }
        public RenderTexture(int width, int height, int depth, RenderTextureFormat format) : this(width, height, depth) { }
        public int depth { get; set; }
        public static RenderTexture active { get; set; }
        public bool Create() { return true; }
        public void Release() { }
        public bool IsCreated() { return true; }
        public static RenderTexture GetTemporary(int width, int height) { return new RenderTexture(width, height, 0); }
        public static RenderTexture GetTemporary(int width, int height, int depthBuffer) { return new RenderTexture(width, height, depthBuffer); }
        public static void ReleaseTemporary(RenderTexture temp) { }
    }

    public sealed class Sprite : Object
    {
        public Sprite() { }
        public Texture2D texture { get; private set; }
        public Rect rect { get; private set; }
        public Rect textureRect { get { return rect; } }
        public Vector2 pivot { get; private set; }
        public float pixelsPerUnit { get; private set; } = 100f;
        public Vector4 border { get; private set; }
        public Bounds bounds { get { return new Bounds(new Vector3((rect.width / 2f - pivot.x) / pixelsPerUnit, (rect.height / 2f - pivot.y) / pixelsPerUnit, 0), new Vector3(rect.width / pixelsPerUnit, rect.height / pixelsPerUnit, 0)); } }
        public Texture2D associatedAlphaSplitTexture { get { return null; } }
        public bool packed { get { return false; } }
        public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot) { return Create(texture, rect, pivot, 100f, 0, SpriteMeshType.Tight, Vector4.zero); }
        public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot, float pixelsPerUnit) { return Create(texture, rect, pivot, pixelsPerUnit, 0, SpriteMeshType.Tight, Vector4.zero); }
        public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot, float pixelsPerUnit, uint extrude) { return Create(texture, rect, pivot, pixelsPerUnit, extrude, SpriteMeshType.Tight, Vector4.zero); }
        public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot, float pixelsPerUnit, uint extrude, SpriteMeshType meshType) { return Create(texture, rect, pivot, pixelsPerUnit, extrude, meshType, Vector4.zero); }
        public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot, float pixelsPerUnit, uint extrude, SpriteMeshType meshType, Vector4 border)
        {
            // pivot is given normalized; kept in pixels as the engine does
            return new Sprite { texture = texture, rect = rect, pivot = new Vector2(pivot.x * rect.width, pivot.y * rect.height), pixelsPerUnit = pixelsPerUnit, border = border, name = texture != null ? texture.name : "" };
        }
    }

    public class Shader : Object
    {
        static readonly Dictionary<string, Shader> s_shaders = new Dictionary<string, Shader>();
        static readonly HashSet<string> s_keywords = new HashSet<string>();
        static readonly Dictionary<string, object> s_globals = new Dictionary<string, object>();
        static readonly Dictionary<string, int> s_ids = new Dictionary<string, int>();
        internal Shader() { }
        public bool isSupported { get { return true; } }
        public int maximumLOD { get; set; } = -1;
        public int renderQueue { get { return 2000; } }
        public static int globalMaximumLOD { get; set; } = -1;
        public static Shader Find(string name)
        {
            if (name == null) return null;
            // An unknown name still gives a shader; Unity returns null when no shader of that name
            // is found.
            if (!s_shaders.TryGetValue(name, out Shader s) || !Alive(s)) s_shaders[name] = s = new Shader { name = name };
            return s;
        }
        public static int PropertyToID(string name)
        {
            lock (s_ids) { if (!s_ids.TryGetValue(name, out int id)) s_ids[name] = id = s_ids.Count + 1; return id; }
        }
        public static void EnableKeyword(string keyword) { s_keywords.Add(keyword); }
        public static void DisableKeyword(string keyword) { s_keywords.Remove(keyword); }
        public static bool IsKeywordEnabled(string keyword) { return s_keywords.Contains(keyword); }
        public static void SetGlobalFloat(string name, float value) { s_globals[name] = value; }
        /// <summary>
        /// A value set by id is stored under the id, apart from the one set by name, so
        /// GetGlobalFloat with the name does not see it; in Unity the name and its PropertyToID id
        /// are the same property.
        /// </summary>
        public static void SetGlobalFloat(int nameID, float value) { s_globals["#" + nameID] = value; }
        public static void SetGlobalInt(string name, int value) { s_globals[name] = value; }
        public static void SetGlobalColor(string name, Color value) { s_globals[name] = value; }
        public static void SetGlobalVector(string name, Vector4 value) { s_globals[name] = value; }
        public static void SetGlobalTexture(string name, Texture value) { s_globals[name] = value; }
        public static float GetGlobalFloat(string name) { return s_globals.TryGetValue(name, out object v) && v is float f ? f : 0f; }
        public static void WarmupAllShaders() { }
    }

    public sealed class ShaderVariantCollection : Object
    {
        public ShaderVariantCollection() { }
        public bool isWarmedUp { get; private set; }
        public int shaderCount { get { return 0; } }
        public int variantCount { get { return 0; } }
        public void WarmUp() { isWarmedUp = true; }
        public void Clear() { isWarmedUp = false; }
    }

    // Properties are kept per name, as a plain holder.
    public class Material : Object
    {
        readonly Dictionary<string, object> m_props = new Dictionary<string, object>();
        readonly HashSet<string> m_keywords = new HashSet<string>();
        public Material(Shader shader) { this.shader = shader; name = shader != null ? shader.name : ""; }
        public Material(Material source)
        {
            if (source == null) return;
            shader = source.shader; name = source.name; renderQueue = source.renderQueue;
            foreach (var kv in source.m_props) m_props[kv.Key] = kv.Value;
            m_keywords.UnionWith(source.m_keywords);
        }
        internal Material() { }
        public Shader shader { get; set; }
        public int renderQueue { get; set; } = -1;
        public int passCount { get { return 1; } }
        public Color color { get { return GetColor("_Color"); } set { SetColor("_Color", value); } }
        public Texture mainTexture { get { return GetTexture("_MainTex"); } set { SetTexture("_MainTex", value); } }
        public Vector2 mainTextureOffset { get { return GetTextureOffset("_MainTex"); } set { SetTextureOffset("_MainTex", value); } }
        public Vector2 mainTextureScale { get { return GetTextureScale("_MainTex"); } set { SetTextureScale("_MainTex", value); } }
        public string[] shaderKeywords { get { return new List<string>(m_keywords).ToArray(); } set { m_keywords.Clear(); if (value != null) m_keywords.UnionWith(value); } }
        /// <summary>
        /// Ids and names are separate keys here, so a property set by id is not found by its name
        /// or the reverse; in Unity both reach the same property.
        /// </summary>
        static string Key(int id) { return "#" + id; }
        T Get<T>(string n, T d) { return m_props.TryGetValue(n, out object v) && v is T t ? t : d; }
        /// <summary>
        /// True only once the property has been set here; Unity answers from the shader, so a
        /// property the shader declares is there even unset.
        /// </summary>
        public bool HasProperty(string name) { return m_props.ContainsKey(name); }
        public bool HasProperty(int nameID) { return m_props.ContainsKey(Key(nameID)); }
        public void SetColor(string name, Color value) { m_props[name] = value; }
        public void SetColor(int nameID, Color value) { m_props[Key(nameID)] = value; }
        public Color GetColor(string name) { return Get(name, Color.white); }
        public Color GetColor(int nameID) { return Get(Key(nameID), Color.white); }
        public void SetFloat(string name, float value) { m_props[name] = value; }
        public void SetFloat(int nameID, float value) { m_props[Key(nameID)] = value; }
        public float GetFloat(string name) { return Get(name, 0f); }
        public float GetFloat(int nameID) { return Get(Key(nameID), 0f); }
        public void SetInt(string name, int value) { m_props[name] = (float)value; }
        public void SetInt(int nameID, int value) { m_props[Key(nameID)] = (float)value; }
        public int GetInt(string name) { return (int)Get(name, 0f); }
        public void SetVector(string name, Vector4 value) { m_props[name] = value; }
        public void SetVector(int nameID, Vector4 value) { m_props[Key(nameID)] = value; }
        public Vector4 GetVector(string name) { return Get(name, Vector4.zero); }
        public void SetTexture(string name, Texture value) { m_props[name] = value; }
        public void SetTexture(int nameID, Texture value) { m_props[Key(nameID)] = value; }
        public Texture GetTexture(string name) { return Get<Texture>(name, null); }
        public Texture GetTexture(int nameID) { return Get<Texture>(Key(nameID), null); }
        public void SetTextureOffset(string name, Vector2 value) { m_props[name + "_ST.offset"] = value; }
        public Vector2 GetTextureOffset(string name) { return Get(name + "_ST.offset", Vector2.zero); }
        public void SetTextureScale(string name, Vector2 value) { m_props[name + "_ST.scale"] = value; }
        public Vector2 GetTextureScale(string name) { return Get(name + "_ST.scale", Vector2.one); }
        public void SetMatrix(string name, Matrix4x4 value) { m_props[name] = value; }
        public void EnableKeyword(string keyword) { m_keywords.Add(keyword); }
        public void DisableKeyword(string keyword) { m_keywords.Remove(keyword); }
        public bool IsKeywordEnabled(string keyword) { return m_keywords.Contains(keyword); }
        public void CopyPropertiesFromMaterial(Material mat) { if (mat != null) foreach (var kv in mat.m_props) m_props[kv.Key] = kv.Value; }
        public bool SetPass(int pass) { return true; }
    }

    public sealed class Font : Object
    {
        public Font() { }
        public Font(string name) { this.name = name; }
        public Material material { get; set; }
        public bool dynamic { get { return true; } }
        public int fontSize { get { return 14; } }
        public int lineHeight { get { return 16; } }
        public string[] fontNames { get; set; } = new string[0];
        public static event Action<Font> textureRebuilt;
        public bool HasCharacter(char c) { return true; }
        public void RequestCharactersInTexture(string characters) { }
        public void RequestCharactersInTexture(string characters, int size) { }
        public void RequestCharactersInTexture(string characters, int size, FontStyle style) { }
        public static Font CreateDynamicFontFromOSFont(string fontname, int size) { return new Font(fontname); }
    }

    public sealed class Mesh : Object
    {
        public Mesh() { }
        public Vector3[] vertices { get; set; } = new Vector3[0];
        public Vector3[] normals { get; set; } = new Vector3[0];
        public Vector4[] tangents { get; set; } = new Vector4[0];
        public Vector2[] uv { get; set; } = new Vector2[0];
        public Vector2[] uv2 { get; set; } = new Vector2[0];
        public Color[] colors { get; set; } = new Color[0];
        public Color32[] colors32 { get; set; } = new Color32[0];
        public int[] triangles { get; set; } = new int[0];
        public int vertexCount { get { return vertices.Length; } }
        public int subMeshCount { get; set; } = 1;
        public Bounds bounds { get; set; }
        public void Clear() { Clear(true); }
        public void Clear(bool keepVertexLayout) { vertices = new Vector3[0]; normals = new Vector3[0]; tangents = new Vector4[0]; uv = new Vector2[0]; uv2 = new Vector2[0]; colors = new Color[0]; colors32 = new Color32[0]; triangles = new int[0]; }
        public void SetVertices(List<Vector3> inVertices) { vertices = inVertices.ToArray(); }
        public void SetColors(List<Color32> inColors) { colors32 = inColors.ToArray(); }
        public void SetColors(List<Color> inColors) { colors = inColors.ToArray(); }
        public void SetUVs(int channel, List<Vector2> uvs) { if (channel == 0) uv = uvs.ToArray(); else if (channel == 1) uv2 = uvs.ToArray(); }
        public void SetNormals(List<Vector3> inNormals) { normals = inNormals.ToArray(); }
        public void SetTangents(List<Vector4> inTangents) { tangents = inTangents.ToArray(); }
        /// <summary>
        /// The submesh index is ignored, so every submesh shares one triangle list here; Unity
        /// keeps a list per submesh.
        /// </summary>
        public void SetTriangles(List<int> inTriangles, int submesh) { triangles = inTriangles.ToArray(); }
        public void SetTriangles(int[] inTriangles, int submesh) { triangles = inTriangles; }
        public int[] GetTriangles(int submesh) { return triangles; }
        public void RecalculateBounds()
        {
            if (vertices.Length == 0) { bounds = default(Bounds); return; }
            var b = new Bounds(vertices[0], Vector3.zero);
            foreach (Vector3 v in vertices) b.Encapsulate(v);
            bounds = b;
        }
        /// <summary>
        /// Normals are left as set; Unity computes them from the triangles.
        /// </summary>
        public void RecalculateNormals() { }
        public void MarkDynamic() { }
        public void UploadMeshData(bool markNoLongerReadable) { }
    }

    public sealed class AudioClip : Object
    {
        public AudioClip() { }
        public float length { get { return frequency > 0 ? (float)samples / frequency : 0f; } }
        public int samples { get; internal set; }
        public int frequency { get; internal set; } = 44100;
        public int channels { get; internal set; } = 1;
        public AudioDataLoadState loadState { get { return AudioDataLoadState.Loaded; } }
        public bool LoadAudioData() { return true; }
        public bool UnloadAudioData() { return true; }
        public static AudioClip Create(string name, int lengthSamples, int channels, int frequency, bool stream)
        { return new AudioClip { name = name, samples = lengthSamples, channels = channels, frequency = frequency }; }
    }

    public sealed class AnimationEvent
    {
        public AnimationEvent() { }
        public float time { get; set; }
        public string functionName { get; set; } = "";
        public string stringParameter { get; set; } = "";
        public float floatParameter { get; set; }
        public int intParameter { get; set; }
        public Object objectReferenceParameter { get; set; }
        public SendMessageOptions messageOptions { get; set; }
    }

    public sealed class AnimationClip : Object
    {
        readonly List<AnimationEvent> m_events = new List<AnimationEvent>();
        public AnimationClip() { }
        public float length { get; set; }
        public float frameRate { get; set; } = 30f;
        public WrapMode wrapMode { get; set; }
        public bool legacy { get; set; } = true;
        public bool isLooping { get { return wrapMode == WrapMode.Loop; } }
        public Bounds localBounds { get; set; }
        public AnimationEvent[] events { get { return m_events.ToArray(); } set { m_events.Clear(); if (value != null) m_events.AddRange(value); } }
        public void AddEvent(AnimationEvent evt) { if (evt != null) m_events.Add(evt); }
        /// <summary>
        /// The object is not posed; Unity sets its animated properties to the clip's values at
        /// time.
        /// </summary>
        public void SampleAnimation(GameObject go, float time) { }
        public void SetCurve(string relativePath, Type type, string propertyName, AnimationCurve curve) { if (curve != null && curve.length > 0) length = Math.Max(length, curve[curve.length - 1].time); }
        public void ClearCurves() { }
    }

    public class RuntimeAnimatorController : Object
    {
        // the clips its states play, as a prefab's controller lists them ("m_AnimationClips": [{"name": ..., "length": ...}])
        [System.Text.Json.Serialization.JsonInclude, System.Text.Json.Serialization.JsonPropertyName("m_AnimationClips")]
        protected internal List<AnimationClip> m_clips = new List<AnimationClip>();
        public RuntimeAnimatorController() { }
        public AnimationClip[] animationClips { get { return m_clips.ToArray(); } }
    }

    public class AnimatorOverrideController : RuntimeAnimatorController
    {
        readonly Dictionary<string, AnimationClip> m_over = new Dictionary<string, AnimationClip>();
        public AnimatorOverrideController() { }
        public AnimatorOverrideController(RuntimeAnimatorController controller) { runtimeAnimatorController = controller; }
        public RuntimeAnimatorController runtimeAnimatorController { get; set; }
        /// <summary>
        /// A name with no override gives null here; Unity gives the original clip of that name.
        /// </summary>
        public AnimationClip this[string name] { get { return m_over.TryGetValue(name, out AnimationClip c) ? c : null; } set { m_over[name] = value; } }
        public AnimationClip this[AnimationClip clip] { get { return clip == null ? null : this[clip.name]; } set { if (clip != null) this[clip.name] = value; } }
    }

    [Serializable]
    public struct Keyframe
    {
        public Keyframe(float time, float value) { this.time = time; this.value = value; inTangent = 0; outTangent = 0; }
        public Keyframe(float time, float value, float inTangent, float outTangent) { this.time = time; this.value = value; this.inTangent = inTangent; this.outTangent = outTangent; }
        public float time { get; set; }
        public float value { get; set; }
        public float inTangent { get; set; }
        public float outTangent { get; set; }
    }

    // A curve evaluated for real: cubic Hermite between keys, using their tangents.
    [Serializable]
    public class AnimationCurve
    {
        readonly List<Keyframe> m_keys = new List<Keyframe>();
        public AnimationCurve() { }
        public AnimationCurve(params Keyframe[] keys) { if (keys != null) { m_keys.AddRange(keys); Sort(); } }
        void Sort() { m_keys.Sort((a, b) => a.time.CompareTo(b.time)); }
        public Keyframe[] keys { get { return m_keys.ToArray(); } set { m_keys.Clear(); if (value != null) m_keys.AddRange(value); Sort(); } }
        public int length { get { return m_keys.Count; } }
        public Keyframe this[int index] { get { return m_keys[index]; } }
        public WrapMode preWrapMode { get; set; }
        public WrapMode postWrapMode { get; set; }
        public int AddKey(float time, float value) { return AddKey(new Keyframe(time, value)); }
        /// <summary>
        /// A key at a time already taken is added too; Unity refuses it and returns -1.
        /// </summary>
        public int AddKey(Keyframe key) { m_keys.Add(key); Sort(); return m_keys.IndexOf(key); }
        public void RemoveKey(int index) { m_keys.RemoveAt(index); }
        public int MoveKey(int index, Keyframe key) { m_keys[index] = key; Sort(); return m_keys.IndexOf(key); }
        public float Evaluate(float time)
        {
            int n = m_keys.Count;
            if (n == 0) return 0f;
            // Times outside the keys give the end keys' values whatever preWrapMode and
            // postWrapMode say; Unity loops or ping-pongs there when they ask for it.
            if (n == 1 || time <= m_keys[0].time) return m_keys[0].value;
            if (time >= m_keys[n - 1].time) return m_keys[n - 1].value;
            int i = 1;
            while (m_keys[i].time < time) i++;
            Keyframe k0 = m_keys[i - 1], k1 = m_keys[i];
            float dt = k1.time - k0.time;
            if (dt <= 0f) return k1.value;
            float t = (time - k0.time) / dt, t2 = t * t, t3 = t2 * t;
            float m0 = k0.outTangent * dt, m1 = k1.inTangent * dt;
            if (float.IsInfinity(m0) || float.IsInfinity(m1)) return k0.value;
            return (2 * t3 - 3 * t2 + 1) * k0.value + (t3 - 2 * t2 + t) * m0 + (-2 * t3 + 3 * t2) * k1.value + (t3 - t2) * m1;
        }
        public static AnimationCurve Linear(float timeStart, float valueStart, float timeEnd, float valueEnd)
        {
            float s = timeEnd == timeStart ? 0 : (valueEnd - valueStart) / (timeEnd - timeStart);
            return new AnimationCurve(new Keyframe(timeStart, valueStart, 0, s), new Keyframe(timeEnd, valueEnd, s, 0));
        }
        public static AnimationCurve EaseInOut(float timeStart, float valueStart, float timeEnd, float valueEnd)
        { return new AnimationCurve(new Keyframe(timeStart, valueStart, 0, 0), new Keyframe(timeEnd, valueEnd, 0, 0)); }
        public static AnimationCurve Constant(float timeStart, float timeEnd, float value)
        { return new AnimationCurve(new Keyframe(timeStart, value, 0, 0), new Keyframe(timeEnd, value, 0, 0)); }
    }

    [Serializable]
    public class Gradient
    {
        public Color Evaluate(float time) { return Color.white; }
    }
}
