// Stands in for the Java virtual machine behind the Android runtime: Java classes known by name,
// whose objects are bags of fields and whose bean methods work from their names (get*/is* read the
// field so named, set*/with* store it). The Java library's stand-in (Java/JavaLibrary.cs) declares
// the classes; an unknown class throws NoClassDefFoundError as in Java.
using System;
using System.Collections.Generic;

namespace Android.Runtime
{
    // A Java object: its class and its fields by name.
    internal sealed class JavaInstance
    {
        public readonly JavaClass Class;
        public readonly Dictionary<string, object> Fields = new Dictionary<string, object>();

        public JavaInstance(JavaClass javaClass)
        {
            Class = javaClass;
        }
    }

    // A method (its signature starts with '(') or a static field of a Java class; Id is its JNI id.
    internal sealed class JavaMember
    {
        public string Name;
        public string Signature;
        public bool IsStatic;
        public Func<object, object[], object> Body;     // (this, or the class of a static; arguments) -> result
        public object Value;                            // a static field's value
        public IntPtr Id;
    }

    internal sealed class JavaClass
    {
        static readonly Dictionary<string, JavaClass> smClasses = new Dictionary<string, JavaClass>();
        static readonly List<JavaMember> smMembers = new List<JavaMember>();
        public readonly string Name;
        readonly JavaClass[] mInterfaces;
        readonly List<JavaMember> mMembers = new List<JavaMember>();

        static JavaClass()
        {
            JavaLibrary.Declare();
        }

        JavaClass(string name, JavaClass[] interfaces)
        {
            Name = name;
            mInterfaces = interfaces;
        }

        public static JavaClass Declare(string name, params JavaClass[] interfaces)
        {
            var javaClass = new JavaClass(name, interfaces);
            smClasses.Add(name, javaClass);
            return javaClass;
        }

        public static JavaClass Find(string name)
        {
            JavaClass javaClass;
            if (!smClasses.TryGetValue(name, out javaClass))
                throw new Java.Lang.NoClassDefFoundError(name);
            return javaClass;
        }

        public static JavaMember FromId(IntPtr id)
        {
            return smMembers[(int) id - 1];
        }

        public bool IsAssignableTo(JavaClass other)
        {
            return this == other || Array.Exists(mInterfaces, face => face.IsAssignableTo(other));
        }

        public JavaMember GetMember(string name, string signature, bool isStatic)
        {
            return mMembers.Find(m => m.Name == name && m.Signature == signature && m.IsStatic == isStatic);
        }

        public void Add(string name, string signature, bool isStatic, Func<object, object[], object> body, object value = null)
        {
            var member = new JavaMember { Name = name, Signature = signature, IsStatic = isStatic, Body = body, Value = value, Id = (IntPtr) (smMembers.Count + 1) };
            smMembers.Add(member);
            mMembers.Add(member);
        }

        // For each "name:T": isName()Z or getName()T returns the field (Java's default while unset),
        // setName(T)V stores it.
        public void AddProperties(params string[] fields)
        {
            foreach (string field in fields)
            {
                string name = FieldName(field), type = FieldType(field);
                object unset = type == "Z" ? (object) false : null;
                Add((type == "Z" ? "is" : "get") + Capital(name), "()" + type, false, (self, args) =>
                {
                    object value;
                    return ((JavaInstance) self).Fields.TryGetValue(name, out value) ? value : unset;
                });
                Add("set" + Capital(name), "(" + type + ")V", false, Store(name));
            }
        }

        // For each "name:T" of a builder: withName(T) stores the field and returns the builder.
        public void AddWithers(string returns, params string[] fields)
        {
            foreach (string field in fields)
                Add("with" + Capital(FieldName(field)), "(" + FieldType(field) + ")" + returns, false, Store(FieldName(field)));
        }

        static Func<object, object[], object> Store(string name)
        {
            return (self, args) =>
            {
                ((JavaInstance) self).Fields[name] = args[0];
                return self;
            };
        }

        static string FieldName(string field)
        {
            return field.Substring(0, field.IndexOf(':'));
        }

        static string FieldType(string field)
        {
            return field.Substring(field.IndexOf(':') + 1);
        }

        static string Capital(string name)
        {
            return char.ToUpperInvariant(name[0]) + name.Substring(1);
        }
    }
}
