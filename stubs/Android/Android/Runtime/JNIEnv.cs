// Stand-in for Mono.Android's JNIEnv: the one-process Java VM. Java-side classes are the [JavaClass] types of
// ArSdk*.dll and Mono.Android; members are found by Java name and signature and invoked by reflection.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;

namespace Android.Runtime
{
	/// <summary>A Java class object: its JNI name and the .NET type that is its Java side.</summary>
	public sealed class JavaClass
	{
		public JavaClass (string name, Type type) { Name = name; Type = type; }
		public string Name { get; }
		public Type Type { get; }
		public override string ToString () => Name;
	}

	public static partial class JNIEnv
	{
		sealed class Member { public MemberInfo Info; public string [] Params; public Type [] ParamTypes; }

		const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic;
		static readonly object registry_lock = new object ();
		static readonly ConcurrentDictionary<string, IntPtr> class_handles = new ConcurrentDictionary<string, IntPtr> ();
		static readonly ConcurrentDictionary<Type, IntPtr> type_class_handles = new ConcurrentDictionary<Type, IntPtr> ();
		static readonly ConcurrentDictionary<string, IntPtr> member_ids = new ConcurrentDictionary<string, IntPtr> ();
		static readonly List<Member> members = new List<Member> ();
		static Dictionary<string, Type> java_types, binding_types;
		static int scanned;

		// ---- classes ----

		static void Scan (bool force)
		{
			lock (registry_lock) {
				var asms = AppDomain.CurrentDomain.GetAssemblies ();
				if (java_types != null && !(force && asms.Length != scanned))
					return;
				foreach (var f in Directory.GetFiles (AppContext.BaseDirectory, "ArSdk*.dll")) {
					var n = AssemblyName.GetAssemblyName (f);
					if (!asms.Any (a => a.GetName ().Name == n.Name))
						Assembly.Load (n);
				}
				asms = AppDomain.CurrentDomain.GetAssemblies ();
				var jt = new Dictionary<string, Type> ();
				var bt = new Dictionary<string, Type> ();
				foreach (var a in asms) {
					if (a.IsDynamic || (a.GetName ().Name != "Mono.Android" && !a.GetReferencedAssemblies ().Any (r => r.Name == "Mono.Android")))
						continue;
					Type [] types;
					try { types = a.GetTypes (); } catch (ReflectionTypeLoadException e) { types = e.Types.Where (t => t != null).ToArray (); }
					foreach (var t in types) {
						var j = t.GetCustomAttribute<JavaClassAttribute> (false);
						if (j != null && !jt.TryAdd (j.JniName, t))
							throw new InvalidOperationException ($"JNI name {j.JniName} is claimed by both {jt [j.JniName]} and {t}");
						var r = t.GetCustomAttribute<RegisterAttribute> (false);
						if (r != null && (!bt.TryGetValue (r.Name, out var old) || old.Name.EndsWith ("Invoker")))
							bt [r.Name] = t;
					}
				}
				java_types = jt;
				binding_types = bt;
				scanned = asms.Length;
			}
		}

		/// <summary>The Java-side type registered under a JNI name, or null.</summary>
		public static Type GetJavaType (string jniName)
		{
			Scan (false);
			if (!java_types.ContainsKey (jniName))
				Scan (true);
			return java_types.TryGetValue (jniName, out var t) ? t : null;
		}

		static Type BindingType (string jniName)
		{
			Scan (false);
			if (!binding_types.ContainsKey (jniName))
				Scan (true);
			return binding_types.TryGetValue (jniName, out var t) ? t : null;
		}

		public static IntPtr FindClass (string classname)
		{
			return class_handles.GetOrAdd (classname, n => ClassOf (GetJavaType (n) ?? BindingType (n) ?? throw new Java.Lang.NoClassDefFoundError (n)));
		}

		public static IntPtr FindClass (string classname, ref IntPtr cachedJclass)
		{
			if (cachedJclass == IntPtr.Zero)
				cachedJclass = FindClass (classname);
			return cachedJclass;
		}

		/// <summary>The JNI name of a Java-side or binding type: [JavaClass], else [Register], else its full name.</summary>
		public static string GetJniName (Type type)
		{
			if (type == null)
				return null;
			return type.GetCustomAttribute<JavaClassAttribute> (false)?.JniName ?? type.GetCustomAttribute<RegisterAttribute> (false)?.Name ?? type.FullName.Replace ('.', '/').Replace ('+', '$');
		}

		static IntPtr ClassOf (Type type)
		{
			return type_class_handles.GetOrAdd (type, t => ToHandle (new JavaClass (GetJniName (t), t)));
		}

		public static IntPtr GetObjectClass (IntPtr jobject)
		{
			var o = FromHandle (jobject);
			return o == null ? IntPtr.Zero : ClassOf (o.GetType ());
		}

		public static string GetClassNameFromInstance (IntPtr jobject)
		{
			return ((JavaClass) FromHandle (GetObjectClass (jobject)))?.Name.Replace ('/', '.');
		}

		public static bool IsInstanceOf (IntPtr jobject, IntPtr jclass)
		{
			// A null handle gives false here, since neither the table nor the peers hold anything
			// for 0; JNI's IsInstanceOf gives true for a null object.
			var t = ((JavaClass) FromHandle (jclass)).Type;
			return t.IsInstanceOfType (FromHandle (jobject)) || t.IsInstanceOfType (GetPeer (jobject));
		}

		/// <summary>
		/// Handles are plain table keys: a global ref is the same handle and deleting a ref does
		/// nothing, so objects stay in the table; in JNI a global ref is a new reference that must
		/// be deleted.
		/// </summary>
		public static IntPtr NewGlobalRef (IntPtr jobject) => jobject;
		public static void DeleteGlobalRef (IntPtr jobject) { }
		public static void DeleteLocalRef (IntPtr jobject) { }
		public static IntPtr ToLocalJniHandle (IJavaObject value) => value == null ? IntPtr.Zero : value.Handle;

		// ---- members ----

		public static IntPtr GetMethodID (IntPtr kls, string name, string signature) => MemberId (kls, name, signature, false, false);
		public static IntPtr GetStaticMethodID (IntPtr kls, string name, string signature) => MemberId (kls, name, signature, true, false);
		public static IntPtr GetFieldID (IntPtr kls, string name, string signature) => MemberId (kls, name, signature, false, true);
		public static IntPtr GetStaticFieldID (IntPtr kls, string name, string signature) => MemberId (kls, name, signature, true, true);

		static IntPtr MemberId (IntPtr kls, string name, string sig, bool isStatic, bool field)
		{
			var cls = (JavaClass) FromHandle (kls);
			return member_ids.GetOrAdd ($"{cls.Type.AssemblyQualifiedName}|{name}|{sig}|{isStatic}|{field}", _ => {
				var m = field ? FindField (cls, name, sig, isStatic) : FindMethod (cls, name, sig, isStatic);
				lock (members) {
					members.Add (m);
					return new IntPtr (members.Count);
				}
			});
		}

		static Member GetMember (IntPtr id)
		{
			lock (members)
				return members [(int) id - 1];
		}

		static string Pascal (string name) => char.ToUpperInvariant (name [0]) + name.Substring (1);

		static Member FindField (JavaClass cls, string name, string sig, bool isStatic)
		{
			var flags = All | (isStatic ? BindingFlags.Static | BindingFlags.FlattenHierarchy : BindingFlags.Instance);
			// JNI needs the exact field name and signature; here sig is ignored and the name is
			// tried as given, then with its first letter upper-cased, first as a field and then as
			// a property.
			foreach (var n in new [] { name, Pascal (name) }) {
				MemberInfo f = cls.Type.GetField (n, flags) ?? (MemberInfo) cls.Type.GetProperty (n, flags);
				if (f != null)
					return new Member { Info = f };
			}
			throw new Java.Lang.NoSuchFieldError ($"{cls.Name}.{name} {sig}");
		}

		static Member FindMethod (JavaClass cls, string name, string sig, bool isStatic)
		{
			var ps = new List<string> ();
			int i = 1;
			while (sig [i] != ')') {
				int s = i;
				while (sig [i] == '[')
					i++;
				i = sig [i] == 'L' ? sig.IndexOf (';', i) + 1 : i + 1;
				ps.Add (sig.Substring (s, i - s));
			}
			var flags = All | (isStatic ? BindingFlags.Static | BindingFlags.FlattenHierarchy : BindingFlags.Instance);
			IEnumerable<MethodBase> cands;
			if (name == "<init>")
				cands = cls.Type.GetConstructors (All | BindingFlags.Instance);
			else {
				var methods = cls.Type.GetMethods (flags);
				cands = methods.Where (m => m.Name == name);
				if (!cands.Any ())
					cands = methods.Where (m => m.Name == Pascal (name));
				if (!cands.Any () && name.Length > 3 && (name.StartsWith ("get") || name.StartsWith ("set") || name.StartsWith ("is"))) {
					var p = cls.Type.GetProperty (name.Substring (name [0] == 'i' ? 2 : 3), flags);
					var acc = name [0] == 's' ? p?.GetSetMethod (true) : p?.GetGetMethod (true);
					cands = acc == null ? cands : new [] { acc };
				}
			}
			MethodBase best = null;
			int bestScore = -1;
			foreach (var m in cands) {
				var pis = m.GetParameters ();
				if (pis.Length != ps.Count)
					continue;
				int score = 0;
				for (int k = 0; k < pis.Length && score >= 0; k++) {
					int f = Fits (ps [k], pis [k].ParameterType);
					score = f == 0 ? -1 : score + f;
				}
				if (score > bestScore) {
					best = m;
					bestScore = score;
				}
			}
			if (best == null)
				throw new Java.Lang.NoSuchMethodError ($"{cls.Name}.{name}{sig}");
			return new Member { Info = best, Params = ps.ToArray (), ParamTypes = best.GetParameters ().Select (p => p.ParameterType).ToArray () };
		}

		static int Fits (string desc, Type t)
		{
			switch (desc [0]) {
			case 'Z': return t == typeof (bool) ? 2 : 0;
			case 'B': return t == typeof (sbyte) || t == typeof (byte) ? 2 : 0;
			case 'C': return t == typeof (char) ? 2 : 0;
			case 'S': return t == typeof (short) ? 2 : 0;
			case 'I': return t == typeof (int) ? 2 : 0;
			case 'J': return t == typeof (long) ? 2 : 0;
			case 'F': return t == typeof (float) ? 2 : 0;
			case 'D': return t == typeof (double) ? 2 : 0;
			case '[': return t.IsArray ? (Fits (desc.Substring (1), t.GetElementType ()) > 0 ? 2 : 0) : t.IsPrimitive || t == typeof (string) ? 0 : 1;
			}
			if (t.IsPrimitive)
				return 0;
			var n = desc.Substring (1, desc.Length - 2);
			if (t == typeof (string))
				return n == "java/lang/String" ? 2 : n == "java/lang/CharSequence" || n == "java/lang/Object" ? 1 : 0;
			return GetJniName (t) == n ? 2 : 1;
		}

		// ---- values ----

		/// <summary>A managed value as the Java side holds it: a binding object becomes its Java-side object.</summary>
		public static object ToJava (object value)
		{
			return value is IJavaObject j ? FromHandle (j.Handle) : value;
		}

		/// <summary>A Java-side value as a managed caller of the wanted type sees it (a peer or a wrapper for objects).</summary>
		public static object ToManaged (object javaValue, Type type)
		{
			if (javaValue == null || type.IsInstanceOfType (javaValue) && (javaValue is string || javaValue.GetType ().IsPrimitive || javaValue is Array))
				return javaValue;
			if (javaValue.GetType ().IsPrimitive || javaValue is string && !typeof (IJavaObject).IsAssignableFrom (type))
				return Convert.ChangeType (javaValue, type);
			if (javaValue is Array a && type.IsArray)
				return ToManagedArray (a, type.GetElementType ());
			var h = ToHandle (javaValue);
			var p = GetPeer (h);
			if (p != null && type.IsInstanceOfType (p))
				return p;
			if (type.IsInstanceOfType (javaValue))
				return javaValue;
			return GetManagedObject (h, type);
		}

		public static T ToManaged<T> (object javaValue) => (T) ToManaged (javaValue, typeof (T));

		/// <summary>A Java array as a managed array of the given element type.</summary>
		static Array ToManagedArray (Array a, Type e)
		{
			var r = Array.CreateInstance (e, a.Length);
			for (int i = 0; i < a.Length; i++)
				r.SetValue (ToManaged (a.GetValue (i), e), i);
			return r;
		}

		/// <summary>A handle as the argument of a Java-side member of the given parameter type.</summary>
		static object ToParameter (IntPtr handle, Type type)
		{
			var o = FromHandle (handle);
			if (o == null || type.IsInstanceOfType (o))
				return o;
			var p = GetPeer (handle);
			if (p != null && type.IsInstanceOfType (p))
				return p;
			if (o is Array a && type.IsArray) {
				var e = type.GetElementType ();
				var r = Array.CreateInstance (e, a.Length);
				for (int i = 0; i < a.Length; i++) {
					var v = a.GetValue (i);
					r.SetValue (v == null || e.IsInstanceOfType (v) ? v : v.GetType ().IsPrimitive ? Convert.ChangeType (v, e) : ToParameter (ToHandle (v), e), i);
				}
				return r;
			}
			if (typeof (IJavaObject).IsAssignableFrom (type))
				return GetManagedObject (handle, type);
			return Convert.ChangeType (o, type);
		}

		/// <summary>The handle of a value a Java-side member returned.</summary>
		static IntPtr ResultHandle (object value) => value is IJavaObject j ? j.Handle : ToHandle (value);

		static unsafe object FromJValue (JValue v, string desc, Type type)
		{
			object r;
			switch (desc [0]) {
			case 'Z': r = v.z != 0; break;
			case 'B': r = v.b; break;
			case 'C': r = v.c; break;
			case 'S': r = v.s; break;
			case 'I': r = v.i; break;
			case 'J': r = v.j; break;
			case 'F': r = v.f; break;
			case 'D': r = v.d; break;
			default: return ToParameter (v.l, type);
			}
			return r.GetType () == type ? r : Convert.ChangeType (r, type);
		}

		static unsafe object Invoke (IntPtr target, IntPtr id, JValue* args, bool isStatic)
		{
			var m = GetMember (id);
			var mb = (MethodBase) m.Info;
			var a = new object [m.ParamTypes.Length];
			for (int i = 0; i < a.Length; i++)
				a [i] = FromJValue (args [i], m.Params [i], m.ParamTypes [i]);
			try {
				if (mb is ConstructorInfo ci)
					return ci.Invoke (a);
				return mb.Invoke (isStatic ? null : FromHandle (target), a);
			} catch (TargetInvocationException e) {
				ExceptionDispatchInfo.Capture (e.InnerException).Throw ();
				throw;
			}
		}

		static T As<T> (object value) => value is T t ? t : (T) Convert.ChangeType (value, typeof (T));

		// ---- calls ----

		public static unsafe void CallVoidMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => Invoke (jobject, jmethod, parms, false);
		public static unsafe bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => As<bool> (Invoke (jobject, jmethod, parms, false));
		public static unsafe int CallIntMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => As<int> (Invoke (jobject, jmethod, parms, false));
		public static unsafe float CallFloatMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => As<float> (Invoke (jobject, jmethod, parms, false));
		public static unsafe double CallDoubleMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => As<double> (Invoke (jobject, jmethod, parms, false));
		public static unsafe IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => ResultHandle (Invoke (jobject, jmethod, parms, false));

		/// <summary>
		/// The jclass argument is ignored and reflection dispatches virtually, so an override in a
		/// subclass runs; JNI's CallNonvirtual methods run the implementation of the given class.
		/// </summary>
		public static unsafe void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => Invoke (jobject, jmethod, parms, false);
		public static unsafe bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => As<bool> (Invoke (jobject, jmethod, parms, false));
		public static unsafe int CallNonvirtualIntMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => As<int> (Invoke (jobject, jmethod, parms, false));
		public static unsafe float CallNonvirtualFloatMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => As<float> (Invoke (jobject, jmethod, parms, false));
		public static unsafe double CallNonvirtualDoubleMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => As<double> (Invoke (jobject, jmethod, parms, false));
		public static unsafe IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => ResultHandle (Invoke (jobject, jmethod, parms, false));

		public static unsafe void CallStaticVoidMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) => Invoke (jclass, jmethod, parms, true);
		public static unsafe bool CallStaticBooleanMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) => As<bool> (Invoke (jclass, jmethod, parms, true));
		public static unsafe int CallStaticIntMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) => As<int> (Invoke (jclass, jmethod, parms, true));
		public static unsafe IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) => ResultHandle (Invoke (jclass, jmethod, parms, true));

		public static unsafe void CallVoidMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms) { fixed (JValue* p = parms) CallVoidMethod (jobject, jmethod, p); }
		public static unsafe bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms) { fixed (JValue* p = parms) return CallBooleanMethod (jobject, jmethod, p); }
		public static unsafe int CallIntMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms) { fixed (JValue* p = parms) return CallIntMethod (jobject, jmethod, p); }
		public static unsafe float CallFloatMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms) { fixed (JValue* p = parms) return CallFloatMethod (jobject, jmethod, p); }
		public static unsafe double CallDoubleMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms) { fixed (JValue* p = parms) return CallDoubleMethod (jobject, jmethod, p); }
		public static unsafe IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms) { fixed (JValue* p = parms) return CallObjectMethod (jobject, jmethod, p); }
		public static unsafe void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue [] parms) { fixed (JValue* p = parms) CallNonvirtualVoidMethod (jobject, jclass, jmethod, p); }
		public static unsafe bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue [] parms) { fixed (JValue* p = parms) return CallNonvirtualBooleanMethod (jobject, jclass, jmethod, p); }
		public static unsafe int CallNonvirtualIntMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue [] parms) { fixed (JValue* p = parms) return CallNonvirtualIntMethod (jobject, jclass, jmethod, p); }
		public static unsafe float CallNonvirtualFloatMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue [] parms) { fixed (JValue* p = parms) return CallNonvirtualFloatMethod (jobject, jclass, jmethod, p); }
		public static unsafe double CallNonvirtualDoubleMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue [] parms) { fixed (JValue* p = parms) return CallNonvirtualDoubleMethod (jobject, jclass, jmethod, p); }
		public static unsafe IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue [] parms) { fixed (JValue* p = parms) return CallNonvirtualObjectMethod (jobject, jclass, jmethod, p); }
		public static unsafe bool CallStaticBooleanMethod (IntPtr jclass, IntPtr jmethod, params JValue [] parms) { fixed (JValue* p = parms) return CallStaticBooleanMethod (jclass, jmethod, p); }
		public static unsafe int CallStaticIntMethod (IntPtr jclass, IntPtr jmethod, params JValue [] parms) { fixed (JValue* p = parms) return CallStaticIntMethod (jclass, jmethod, p); }
		public static unsafe IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod, params JValue [] parms) { fixed (JValue* p = parms) return CallStaticObjectMethod (jclass, jmethod, p); }

		// ---- fields ----

		static object GetFieldValue (IntPtr target, IntPtr id, bool isStatic)
		{
			var m = GetMember (id);
			var o = isStatic ? null : FromHandle (target);
			return m.Info is FieldInfo f ? f.GetValue (o) : ((PropertyInfo) m.Info).GetValue (o);
		}

		static void SetFieldValue (IntPtr target, IntPtr id, bool isStatic, object value)
		{
			var m = GetMember (id);
			var o = isStatic ? null : FromHandle (target);
			var t = m.Info is FieldInfo f ? f.FieldType : ((PropertyInfo) m.Info).PropertyType;
			var v = value is IntPtr h ? ToParameter (h, t) : value.GetType () == t ? value : Convert.ChangeType (value, t);
			if (m.Info is FieldInfo fi)
				fi.SetValue (o, v);
			else
				((PropertyInfo) m.Info).SetValue (o, v);
		}

		public static IntPtr GetObjectField (IntPtr jobject, IntPtr jfieldID) => ResultHandle (GetFieldValue (jobject, jfieldID, false));
		public static int GetIntField (IntPtr jobject, IntPtr jfieldID) => As<int> (GetFieldValue (jobject, jfieldID, false));
		public static float GetFloatField (IntPtr jobject, IntPtr jfieldID) => As<float> (GetFieldValue (jobject, jfieldID, false));
		public static double GetDoubleField (IntPtr jobject, IntPtr jfieldID) => As<double> (GetFieldValue (jobject, jfieldID, false));
		public static IntPtr GetStaticObjectField (IntPtr jclass, IntPtr jfieldID) => ResultHandle (GetFieldValue (jclass, jfieldID, true));
		public static int GetStaticIntField (IntPtr jclass, IntPtr jfieldID) => As<int> (GetFieldValue (jclass, jfieldID, true));

		public static void SetField (IntPtr jobject, IntPtr jfieldID, IntPtr val) => SetFieldValue (jobject, jfieldID, false, val);
		public static void SetField (IntPtr jobject, IntPtr jfieldID, int val) => SetFieldValue (jobject, jfieldID, false, val);
		public static void SetField (IntPtr jobject, IntPtr jfieldID, float val) => SetFieldValue (jobject, jfieldID, false, val);
		public static void SetField (IntPtr jobject, IntPtr jfieldID, double val) => SetFieldValue (jobject, jfieldID, false, val);
		public static void SetStaticField (IntPtr jclass, IntPtr jfieldID, int val) => SetFieldValue (jclass, jfieldID, true, val);

		// ---- instances ----

		public static unsafe IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId, JValue* constructorParameters)
		{
			return ToHandle (Invoke (jclass, constructorId, constructorParameters, true));
		}

		public static unsafe IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId, params JValue [] constructorParameters)
		{
			fixed (JValue* p = constructorParameters)
				return StartCreateInstance (jclass, constructorId, p);
		}

		/// <summary>Creates the Java-side object of a managed subclass: an instance of its nearest registered base.</summary>
		public static unsafe IntPtr StartCreateInstance (Type type, string jniCtorSignature, JValue* constructorParameters)
		{
			for (var t = type; t != null; t = t.BaseType) {
				var r = t.GetCustomAttribute<RegisterAttribute> (false);
				if (r != null && GetJavaType (r.Name) != null) {
					var cls = FindClass (r.Name);
					return StartCreateInstance (cls, GetMethodID (cls, "<init>", jniCtorSignature), constructorParameters);
				}
			}
			throw new Java.Lang.NoClassDefFoundError (GetJniName (type));
		}

		public static unsafe IntPtr StartCreateInstance (Type type, string jniCtorSignature, params JValue [] constructorParameters)
		{
			fixed (JValue* p = constructorParameters)
				return StartCreateInstance (type, jniCtorSignature, p);
		}

		/// <summary>A named Java class; a name with no Java side (a managed implementor's own class) gets a plain Java object.</summary>
		public static unsafe IntPtr StartCreateInstance (string jniClassName, string jniCtorSignature, params JValue [] constructorParameters)
		{
			if (GetJavaType (jniClassName) == null)
				return ToHandle (new object ());
			var cls = FindClass (jniClassName);
			return StartCreateInstance (cls, GetMethodID (cls, "<init>", jniCtorSignature), constructorParameters);
		}

		// The Java-side constructor already ran in StartCreateInstance.
		public static unsafe void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr constructorId, JValue* constructorParameters) { }
		public static unsafe void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr constructorId, params JValue [] constructorParameters) { }
		public static unsafe void FinishCreateInstance (IntPtr instance, string jniCtorSignature, JValue* constructorParameters) { }
		public static unsafe void FinishCreateInstance (IntPtr instance, string jniCtorSignature, params JValue [] constructorParameters) { }

		/// <summary>
		/// The managed object for a handle: the recorded peer when it fits, the table object itself when it is one,
		/// else a new wrapper (the type's (IntPtr, JniHandleOwnership) ctor, or the invoker of an interface or abstract class).
		/// </summary>
		public static IJavaObject GetManagedObject (IntPtr handle, Type type)
		{
			if (handle == IntPtr.Zero)
				return null;
			type = type ?? typeof (Java.Lang.Object);
			var peer = GetPeer (handle);
			if (peer != null && type.IsInstanceOfType (peer))
				return peer;
			var o = FromHandle (handle);
			if (o is IJavaObject jo && type.IsInstanceOfType (jo))
				return jo;
			if (o is string s && type.IsAssignableFrom (typeof (Java.Lang.String)))
				return new Java.Lang.String (s);
			return (IJavaObject) Activator.CreateInstance (WrapperType (o, type), All | BindingFlags.Instance, null, new object [] { handle, JniHandleOwnership.DoNotTransfer }, null);
		}

		static Type WrapperType (object o, Type type)
		{
			for (var t = o?.GetType (); t != null; t = t.BaseType) {
				var n = t.GetCustomAttribute<JavaClassAttribute> (false)?.JniName;
				var b = n == null ? null : BindingType (n);
				if (b != null && type.IsAssignableFrom (b) && !b.IsAbstract && !b.IsInterface)
					return b;
			}
			if (!type.IsInterface && !type.IsAbstract)
				return type;
			var name = type.IsInterface ? type.GetCustomAttribute<RegisterAttribute> (false)?.Connector?.Split (',') [0].Replace ('/', '+') : type.FullName + "Invoker";
			return type.Assembly.GetType (name) ?? type.Assembly.GetType (type.FullName + "Invoker") ?? throw new InvalidCastException ($"No invoker for {type}");
		}

		// ---- strings and arrays ----

		public static IntPtr NewString (string text) => text == null ? IntPtr.Zero : ToHandle (text);

		/// <summary>
		/// The transfer argument is ignored; with TransferLocalRef Mono.Android also deletes the
		/// local reference.
		/// </summary>
		public static string GetString (IntPtr value, JniHandleOwnership transfer) => FromHandle (value)?.ToString ();

		/// <summary>A Java array copied from a managed one (objects become their Java-side objects).</summary>
		public static IntPtr NewArray<T> (T [] array)
		{
			if (array == null)
				return IntPtr.Zero;
			if (typeof (T).IsPrimitive || typeof (T) == typeof (string))
				return ToHandle (array.Clone ());
			return ToHandle (array.Select (e => ToJava (e)).ToArray ());
		}

		public static Array GetArray (IntPtr array_ptr, JniHandleOwnership transfer, Type element_type)
		{
			var a = (Array) FromHandle (array_ptr);
			return a == null ? null : ToManagedArray (a, element_type);
		}

		public static T [] GetArray<T> (IntPtr array_ptr) => (T []) GetArray (array_ptr, JniHandleOwnership.DoNotTransfer, typeof (T));

		public static void CopyArray<T> (IntPtr src, T [] dest)
		{
			var a = (Array) FromHandle (src);
			for (int i = 0; i < dest.Length && i < a.Length; i++)
				dest [i] = (T) ToManaged (a.GetValue (i), typeof (T));
		}

		public static void CopyArray<T> (T [] src, IntPtr dest)
		{
			var a = (Array) FromHandle (dest);
			var e = a.GetType ().GetElementType ();
			for (int i = 0; i < src.Length && i < a.Length; i++) {
				var v = ToJava (src [i]);
				a.SetValue (v == null || e.IsInstanceOfType (v) ? v : Convert.ChangeType (v, e), i);
			}
		}
	}
}
