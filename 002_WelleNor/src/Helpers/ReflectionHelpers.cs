// One-call helpers of WelleNor. Reflection, assemblies and the script compiler.
// Each class makes the one call that its callers name; the method names are the ones the callers use.

namespace WelleNor.ActionSettingsUI2
{
	using System;
	using System.CodeDom.Compiler;
	using System.Collections.Generic;
	using System.Collections.Specialized;
	using System.Reflection;
	using Microsoft.CSharp;

	/// <summary>
	/// Gets <see cref="CompilerResults.Errors"/>.
	/// </summary>
	internal static class CompilerErrorsGetter
	{
		internal static CompilerErrorCollection Invoke(CompilerResults results)
		{
			return results.Errors;
		}
	}

	/// <summary>
	/// Gets a <see cref="CompilerError"/> by index.
	/// </summary>
	internal static class CompilerErrorAt
	{
		internal static CompilerError Invoke(CompilerErrorCollection errors, int index)
		{
			return errors[index];
		}
	}

	/// <summary>
	/// Gets <see cref="CompilerError.ErrorText"/>.
	/// </summary>
	internal static class CompilerErrorText
	{
		internal static string Invoke(CompilerError error)
		{
			return error.ErrorText;
		}
	}

	/// <summary>
	/// Creates <see cref="CompilerParameters"/>.
	/// </summary>
	internal static class CompilerParametersFactory
	{
		internal static CompilerParameters Call()
		{
			return new CompilerParameters();
		}
	}

	/// <summary>
	/// Sets <see cref="CompilerParameters.IncludeDebugInformation"/>.
	/// </summary>
	internal static class DebugSetter
	{
		internal static void Invoke(CompilerParameters parameters, bool value)
		{
			parameters.IncludeDebugInformation = value;
		}
	}

	/// <summary>
	/// Gets <see cref="AssemblyName.Name"/>.
	/// </summary>
	internal static class FallbackHolder31
	{
		internal static string Invoke(AssemblyName name)
		{
			return name.Name;
		}
	}

	/// <summary>
	/// Calls <see cref="CodeDomProvider.CompileAssemblyFromSource"/>: AssemblyCompiler is given
	/// the source text of a script (the project script in its template, an action's script).
	/// </summary>
	internal static class AssemblyFromSourceCompiler
	{
		internal static CompilerResults Invoke(CodeDomProvider provider, CompilerParameters parameters, string[] sources)
		{
			return provider.CompileAssemblyFromSource(parameters, sources);
		}
	}

	/// <summary>
	/// Compares two assemblies (<c>!=</c>).
	/// </summary>
	internal static class AssemblyInequalityChecker
	{
		internal static bool Call(Assembly a, Assembly b)
		{
			return a != b;
		}
	}

	/// <summary>
	/// Calls <see cref="AssemblyName.GetPublicKeyToken"/>.
	/// </summary>
	internal static class HashAlgorithmProvider
	{
		internal static byte[] Invoke(AssemblyName name)
		{
			return name.GetPublicKeyToken();
		}
	}

	/// <summary>
	/// Gets <see cref="Version.Build"/>.
	/// </summary>
	internal static class Holder06
	{
		internal static int Invoke(Version version)
		{
			return version.Build;
		}
	}

	/// <summary>
	/// Gets <see cref="CompilerResults.PathToAssembly"/>.
	/// </summary>
	internal static class PathToAssemblyGetter
	{
		internal static string Invoke(CompilerResults results)
		{
			return results.PathToAssembly;
		}
	}

	/// <summary>
	/// Calls <see cref="object.GetType"/>.
	/// </summary>
	internal static class ImageUrlHelper
	{
		internal static Type Apply(object value)
		{
			return value.GetType();
		}

		internal static Type Invoke(object value)
		{
			return value.GetType();
		}

		internal static Type Get(object value)
		{
			return value.GetType();
		}

		internal static Type Resolve(object value)
		{
			return value.GetType();
		}
	}

	/// <summary>
	/// Calls <see cref="Assembly.CreateInstance(string)"/>.
	/// </summary>
	internal static class InstanceCreator
	{
		internal static object Invoke(Assembly assembly, string typeName)
		{
			return assembly.CreateInstance(typeName);
		}
	}

	/// <summary>
	/// Gets <see cref="Assembly.Location"/>.
	/// </summary>
	internal static class AssemblyLocationGetter
	{
		internal static string Invoke(Assembly assembly)
		{
			return assembly.Location;
		}
	}

	/// <summary>
	/// Gets <see cref="CompilerResults.CompiledAssembly"/>.
	/// </summary>
	internal static class CompiledAssemblyGetter
	{
		internal static Assembly Invoke(CompilerResults results)
		{
			return results.CompiledAssembly;
		}
	}

	/// <summary>
	/// Calls <see cref="Assembly.GetExecutingAssembly"/>.
	/// </summary>
	internal static class ExecutingAssemblyGetter
	{
		internal static Assembly Call()
		{
			return Assembly.GetExecutingAssembly();
		}
	}

	/// <summary>
	/// Calls <see cref="Type.InvokeMember(string, BindingFlags, Binder, object, object[])"/>.
	/// </summary>
	internal static class MemberInvoker
	{
		internal static object Invoke(Type type, string name, BindingFlags flags, Binder binder, object target, object[] args)
		{
			return type.InvokeMember(name, flags, binder, target, args);
		}
	}

	/// <summary>
	/// Calls <see cref="AssemblyName.Clone"/>.
	/// </summary>
	internal static class ObjectCopier
	{
		internal static object Invoke(AssemblyName name)
		{
			return name.Clone();
		}
	}

	/// <summary>
	/// Gets <see cref="CompilerParameters.ReferencedAssemblies"/>.
	/// </summary>
	internal static class ReferencedAssembliesGetter
	{
		internal static StringCollection Invoke(CompilerParameters parameters)
		{
			return parameters.ReferencedAssemblies;
		}
	}

	/// <summary>
	/// Gets <see cref="AppDomain.CurrentDomain"/>.
	/// </summary>
	internal static class CurrentDomainGetter
	{
		internal static AppDomain Call()
		{
			return AppDomain.CurrentDomain;
		}
	}

	/// <summary>
	/// Gets <see cref="Version.Major"/>.
	/// </summary>
	internal static class RuntimeVersions
	{
		internal static int Invoke(Version version)
		{
			return version.Major;
		}
	}

	/// <summary>
	/// Gets <see cref="Type.Assembly"/>.
	/// </summary>
	internal static class SingletonHolder012
	{
		internal static Assembly Call(Type type)
		{
			return type.Assembly;
		}
	}

	/// <summary>
	/// Sets <see cref="CompilerParameters.GenerateExecutable"/>.
	/// </summary>
	internal static class GenerateExecutableSetter
	{
		internal static void Invoke(CompilerParameters parameters, bool value)
		{
			parameters.GenerateExecutable = value;
		}
	}

	/// <summary>
	/// Gets <see cref="AssemblyName.Version"/>.
	/// </summary>
	internal static class SingletonHolder0242
	{
		internal static Version Invoke(AssemblyName name)
		{
			return name.Version;
		}
	}

	/// <summary>
	/// Calls <see cref="MethodBase.Invoke(object, object[])"/>.
	/// </summary>
	internal static class SingletonHolder0302
	{
		internal static object Call(MethodInfo method, object target, object[] args)
		{
			return method.Invoke(target, args);
		}
	}

	/// <summary>
	/// Gets <see cref="ResolveEventArgs.Name"/>.
	/// </summary>
	internal static class ResolveEventArgsNameGetter
	{
		internal static string Invoke(ResolveEventArgs e)
		{
			return e.Name;
		}
	}

	/// <summary>
	/// Compares two assemblies (<c>==</c>).
	/// </summary>
	internal static class AssemblyEqualityChecker
	{
		internal static bool Invoke(Assembly a, Assembly b)
		{
			return a == b;
		}
	}

	/// <summary>
	/// Sets <see cref="CompilerParameters.OutputAssembly"/>.
	/// </summary>
	internal static class OutputAssemblySetter
	{
		internal static void Invoke(CompilerParameters parameters, string path)
		{
			parameters.OutputAssembly = path;
		}
	}

	/// <summary>
	/// Calls <see cref="Assembly.LoadFrom(string)"/>.
	/// </summary>
	internal static class AssemblyLoadFromCaller
	{
		internal static Assembly Call(string path)
		{
			return Assembly.LoadFrom(path);
		}
	}

	/// <summary>
	/// Subscribes to <see cref="AppDomain.AssemblyResolve"/>.
	/// </summary>
	internal static class AssemblyResolveBinder
	{
		internal static void Invoke(AppDomain domain, ResolveEventHandler handler)
		{
			domain.AssemblyResolve += handler;
		}
	}

	/// <summary>
	/// Unsubscribes from <see cref="AppDomain.AssemblyResolve"/>.
	/// </summary>
	internal static class AssemblyResolveUnbinder
	{
		internal static void Invoke(AppDomain domain, ResolveEventHandler handler)
		{
			domain.AssemblyResolve -= handler;
		}
	}

	/// <summary>
	/// Calls <see cref="StringCollection.Add"/>.
	/// </summary>
	internal static class StringCollectionAdder
	{
		internal static void Invoke(StringCollection collection, string value)
		{
			collection.Add(value);
		}
	}

	/// <summary>
	/// Gets <see cref="Assembly.FullName"/>.
	/// </summary>
	internal static class AssemblyFullNameGetter
	{
		internal static string Invoke(Assembly assembly)
		{
			return assembly.FullName;
		}
	}

	/// <summary>
	/// Creates a <see cref="CSharpCodeProvider"/>.
	/// </summary>
	internal static class CSharpCodeProviderFactory
	{
		internal static CSharpCodeProvider Call(Dictionary<string, string> options)
		{
			return new CSharpCodeProvider(options);
		}
	}

	/// <summary>
	/// Calls <see cref="Type.GetTypeFromHandle"/>.
	/// </summary>
	internal static class TypeHandleResolver
	{
		internal static Type Call(RuntimeTypeHandle handle)
		{
			return Type.GetTypeFromHandle(handle);
		}

		internal static Type Execute(RuntimeTypeHandle handle)
		{
			return Type.GetTypeFromHandle(handle);
		}

		internal static Type Invoke(RuntimeTypeHandle handle)
		{
			return Type.GetTypeFromHandle(handle);
		}
	}

	/// <summary>
	/// Gets <see cref="Version.Minor"/>.
	/// </summary>
	internal static class VersionMinor
	{
		internal static int Invoke(Version version)
		{
			return version.Minor;
		}
	}

	/// <summary>
	/// Gets <see cref="Version.Revision"/>.
	/// </summary>
	internal static class VersionRevision
	{
		internal static int Invoke(Version version)
		{
			return version.Revision;
		}
	}

	/// <summary>
	/// Creates the provider options dictionary.
	/// </summary>
	internal static class ProviderOptionsDictionaryFactory
	{
		internal static Dictionary<string, string> Call()
		{
			return new Dictionary<string, string>();
		}
	}
}

namespace WelleNor
{
	using System;
	using System.Collections.Generic;
	using System.Reflection;
	using System.Reflection.Emit;
	using System.Windows.Forms;

	/// <summary>
	/// Form of <c>base.ProcessCmdKey(ref msg, keyData)</c> for <see cref="BaseMethod"/>.
	/// </summary>
	internal delegate bool ProcessCmdKeyCall(Control control, ref Message msg, Keys keyData);

	/// <summary>
	/// What <c>base.M(...)</c> compiles to, for the helpers that make that call for a class: a
	/// non-virtual call of the implementation that the class's base type has. The delegate type
	/// gives the form: its first parameter is the instance, the others are the method's.
	/// </summary>
	internal static class BaseMethod
	{
		private static readonly Dictionary<string, Delegate> cache = new Dictionary<string, Delegate>();

		/// <summary>
		/// Gets the base implementation of <paramref name="name"/> for <paramref name="type"/>.
		/// </summary>
		internal static TDelegate Get<TDelegate>(Type type, string name) where TDelegate : class
		{
			string key = type.AssemblyQualifiedName + "|" + name + "|" + typeof(TDelegate).FullName;
			lock (cache)
			{
				Delegate call;
				if (!cache.TryGetValue(key, out call))
				{
					MethodInfo invoke = typeof(TDelegate).GetMethod("Invoke");
					ParameterInfo[] parameters = invoke.GetParameters();
					Type[] types = new Type[parameters.Length];
					Type[] argumentTypes = new Type[parameters.Length - 1];
					for (int i = 0; i < parameters.Length; i++)
					{
						types[i] = parameters[i].ParameterType;
						if (i > 0)
						{
							argumentTypes[i - 1] = types[i];
						}
					}
					MethodInfo method = type.BaseType.GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, argumentTypes, null);
					if (method == null)
					{
						throw new MissingMethodException(type.BaseType.FullName, name);
					}
					DynamicMethod dynamicMethod = new DynamicMethod(name, invoke.ReturnType, types, type, true);
					ILGenerator il = dynamicMethod.GetILGenerator();
					il.Emit(OpCodes.Ldarg_0);
					il.Emit(OpCodes.Castclass, method.DeclaringType);
					for (short i = 1; i < types.Length; i++)
					{
						il.Emit(OpCodes.Ldarg, i);
					}
					il.Emit(OpCodes.Call, method);
					il.Emit(OpCodes.Ret);
					call = dynamicMethod.CreateDelegate(typeof(TDelegate));
					cache[key] = call;
				}
				return (TDelegate)(object)call;
			}
		}
	}
}
