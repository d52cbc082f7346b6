/*
 * Reads and writes an object's [DataValue] properties as XML: one child node per property, named
 * by the attribute (or the property). Plain values are the node's text; lists hold one "Item" node
 * per element, dictionaries one "Item" node with a "Key" and a "Value" node per entry; other
 * objects nest their own [DataValue] properties. A node whose runtime type differs from the
 * declared one carries a Type attribute.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Reflection;

namespace CSUtility.Support
{
    /// <summary>
    /// SaveValue and ReadValue recurse through SaveObject and FillObject, and ToText and FromText
    /// cover the same plain types, so any change to how one side writes a shape must be matched on
    /// the reading side.
    /// </summary>
    public static class IConfigurator
    {
        /// <summary>
        /// Fills obj from the file; false when the file is missing or no XML.
        /// </summary>
        public static bool FillProperty(object obj, string absFileName)
        {
            // A relative name is resolved against IFileManager's Root; a rooted path is kept as it
            // is.
            absFileName = IFileManager.Instance._GetAbsPathFromRelativePath(absFileName);
            var holder = XmlHolder.LoadXML(absFileName);
            // obj is checked only after the load, and on any false result obj is left untouched.
            if (obj == null || holder == null || holder.RootNode == null)
                return false;
            FillObject(obj, holder.RootNode);
            return true;
        }

        /// <summary>
        /// Writes obj to the file under a root node named name (the type name when empty).
        /// </summary>
        public static bool SaveProperty(object obj, string name, string absFileName)
        {
            if (obj == null)
                return false;
            // The root name is only written: FillObject reads the root's children whatever the
            // root is called.
            var holder = XmlHolder.NewXMLHolder(string.IsNullOrEmpty(name) ? obj.GetType().Name : name, "");
            SaveObject(obj, holder.RootNode, holder);
            XmlHolder.SaveXML(IFileManager.Instance._GetAbsPathFromRelativePath(absFileName), holder, true);
            return true;
        }

        public static void SaveValue(XmlNode node, Type type, object value, XmlHolder holder)
        {
            // A null writes an empty node; reading that node back for a class type creates a new
            // instance with default properties rather than null.
            if (value == null)
                return;
            var valueType = value.GetType();
            // For example, an item of a List<Base> holding a Derived gets a Type attribute with
            // Derived's save string, which ReadValue uses to create a Derived.
            if (valueType != type)
                node.AddAttrib("Type", Program.GetTypeSaveString(valueType, ClassInfoManager.CSType));
            // Plain values are tried first, then dictionaries, then lists; anything else is
            // written as a nested object.
            var text = ToText(value);
            if (text != null)
            {
                node.SetValue(text);
                return;
            }
            var dict = value as IDictionary;
            if (dict != null)
            {
                // Key and value types come from the runtime type's generic arguments, so for a
                // Dictionary<string, int> entries of exactly string and int write no Type
                // attribute.
                var args = valueType.GetGenericArguments();
                foreach (DictionaryEntry entry in dict)
                {
                    var item = node.AddNode("Item", "", holder);
                    SaveValue(item.AddNode("Key", "", holder), args[0], entry.Key, holder);
                    SaveValue(item.AddNode("Value", "", holder), args[1], entry.Value, holder);
                }
                return;
            }
            var list = value as IList;
            if (list != null)
            {
                // Arrays also land here because they implement IList; an int[] gives int as the
                // item type.
                var itemType = ItemType(valueType);
                foreach (var item in list)
                    SaveValue(node.AddNode("Item", "", holder), itemType, item, holder);
                return;
            }
            SaveObject(value, node, holder);
        }

        public static object ReadValue(XmlNode node, Type type)
        {
            var typeAtt = node.FindAttrib("Type");
            // An unknown type name falls back to the declared type instead of failing.
            if (typeAtt != null)
                type = Program.GetTypeFromSaveString(typeAtt.Value, ClassInfoManager.CSType) ?? type;
            if (type == null)
                return null;
            object value;
            if (FromText(node.Value, type, out value))
                return value;
            // Arrays are handled before the constructor check because they have no parameterless
            // constructor; the length is the count of every child node, whatever its name.
            if (type.IsArray)
            {
                var items = node.GetNodes();
                var array = Array.CreateInstance(type.GetElementType(), items.Count);
                for (int i = 0; i < items.Count; i++)
                    array.SetValue(ReadValue(items[i], type.GetElementType()), i);
                return array;
            }
            // For example, a property declared as an interface whose node has no Type attribute
            // reads back as null; value types can always be created.
            if (type.IsAbstract || type.IsInterface || (!type.IsValueType && type.GetConstructor(Type.EmptyTypes) == null))
                return null;
            value = Activator.CreateInstance(type);
            var dict = value as IDictionary;
            if (dict != null)
            {
                var args = type.GetGenericArguments();
                foreach (var item in node.GetNodes())
                {
                    var keyNode = item.FindNode("Key");
                    var valueNode = item.FindNode("Value");
                    if (keyNode != null && valueNode != null)
                        dict[ReadValue(keyNode, args[0])] = ReadValue(valueNode, args[1]);
                }
                return dict;
            }
            var list = value as IList;
            if (list != null)
            {
                foreach (var item in node.GetNodes())
                    list.Add(ReadValue(item, ItemType(type)));
                return list;
            }
            // For a value type the instance is boxed, so FillObject sets the fields inside the box
            // that is returned here.
            FillObject(value, node);
            return value;
        }

        static void SaveObject(object obj, XmlNode node, XmlHolder holder)
        {
            // Structs are saved by their public fields under the field names, with no [DataValue]
            // needed; a struct with public X, Y and Z writes those three nodes.
            if (obj.GetType().IsValueType)
            {
                foreach (var field in obj.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
                    SaveValue(node.AddNode(field.Name, "", holder), field.FieldType, field.GetValue(obj), holder);
                return;
            }
            foreach (var prop in obj.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                var attr = prop.GetCustomAttribute<DataValueAttribute>(true);
                // Only a getter is required, so a read-only [DataValue] property is written but
                // FillObject skips it when loading.
                if (attr == null || !prop.CanRead || prop.GetIndexParameters().Length > 0)
                    continue;
                // FillObject looks the node up by the same rule, so renaming the attribute's Name
                // changes the key in the file and breaks reading files already saved.
                var child = node.AddNode(string.IsNullOrEmpty(attr.Name) ? prop.Name : attr.Name, "", holder);
                SaveValue(child, prop.PropertyType, prop.GetValue(obj), holder);
            }
        }

        /// <summary>
        /// Sets each [DataValue] property whose node the file has; the others keep their values.
        /// </summary>
        static void FillObject(object obj, XmlNode node)
        {
            if (obj.GetType().IsValueType)
            {
                foreach (var field in obj.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
                {
                    var fieldNode = node.FindNode(field.Name);
                    if (fieldNode != null)
                        field.SetValue(obj, ReadValue(fieldNode, field.FieldType));
                }
                return;
            }
            foreach (var prop in obj.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                var attr = prop.GetCustomAttribute<DataValueAttribute>(true);
                if (attr == null || !prop.CanWrite || prop.GetIndexParameters().Length > 0)
                    continue;
                var child = node.FindNode(string.IsNullOrEmpty(attr.Name) ? prop.Name : attr.Name);
                if (child != null)
                    prop.SetValue(obj, ReadValue(child, prop.PropertyType));
            }
        }

        /// <summary>
        /// Non-generic lists such as ArrayList, and types with more than one generic argument, give
        /// object, so their items carry a Type attribute unless they are plain objects.
        /// </summary>
        static Type ItemType(Type listType)
        {
            if (listType.IsArray)
                return listType.GetElementType();
            var args = listType.IsGenericType ? listType.GetGenericArguments() : Type.EmptyTypes;
            return args.Length == 1 ? args[0] : typeof(object);
        }

        /// <summary>
        /// Invariant culture keeps numbers portable, writing 1.5 and never 1,5; DateTime uses the
        /// round-trip "o" format; null tells SaveValue that the value is not plain.
        /// </summary>
        static string ToText(object value)
        {
            var type = value.GetType();
            if (type.IsEnum)
                return value.ToString();
            if (value is string || value is Guid)
                return value.ToString();
            if (value is DateTime)
                return ((DateTime)value).ToString("o", CultureInfo.InvariantCulture);
            if (type.IsPrimitive || value is decimal)
                return Convert.ToString(value, CultureInfo.InvariantCulture);
            return null;
        }

        static bool FromText(string text, Type type, out object value)
        {
            value = null;
            // Empty text gives the type's default (0 for a number, the zero value for an enum); an
            // unknown enum name makes Enum.Parse throw, and text such as "abc" read as an int
            // makes Convert.ChangeType throw.
            if (type.IsEnum)
                value = string.IsNullOrEmpty(text) ? Activator.CreateInstance(type) : Enum.Parse(type, text);
            else if (type == typeof(string))
                value = text;
            else if (type == typeof(Guid))
                value = IHelper.GuidTryParse(text);
            else if (type == typeof(DateTime))
                value = DateTime.Parse(text, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind);
            else if (type.IsPrimitive || type == typeof(decimal))
                value = string.IsNullOrEmpty(text) ? Activator.CreateInstance(type) : Convert.ChangeType(text, type, CultureInfo.InvariantCulture);
            else
                return false;
            return true;
        }
    }
}
