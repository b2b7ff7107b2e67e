using System;
using System.Reflection;

namespace ManagedFramework.Utility
{
    /// <summary>
    /// Creates objects and calls methods of classes named by text (manifests, configuration,
    /// protocol tags). Failures throw IndexException with the Reflection category.
    /// </summary>
    public class Reflection
    {
        private static readonly Reflection instance = new Reflection();

        private Reflection()
        {
        }

        public static Reflection Instance
        {
            get { return instance; }
        }

        /// <summary>
        /// Creates className of assembly with its parameterless constructor.
        /// </summary>
        public object CreateObject(Assembly assembly, string className)
        {
            return CreateObject(assembly, className, new object[0], Type.EmptyTypes);
        }

        /// <summary>
        /// Creates the class className of the namespace nameSpace: ("Parser", "A.B") creates A.B.Parser.
        /// </summary>
        public object CreateObject(Assembly assembly, string className, string nameSpace)
        {
            return CreateObject(assembly, nameSpace + "." + className);
        }

        /// <summary>
        /// Creates typeName, looked up in the loaded assemblies, with the constructor of the given types.
        /// </summary>
        public object CreateObject(string typeName, object[] parameters, Type[] types)
        {
            return Construct(FindType(typeName), typeName, parameters, types);
        }

        /// <summary>
        /// Creates typeName of assembly with the constructor of the given types.
        /// </summary>
        public object CreateObject(Assembly assembly, string typeName, object[] parameters, Type[] types)
        {
            return Construct(FindType(assembly, typeName), typeName, parameters, types);
        }

        /// <summary>
        /// Calls the parameterless method of className: a static method directly, an instance
        /// method on a new object of the class.
        /// </summary>
        public object InvokeMethod(Assembly assembly, string className, string methodName)
        {
            Type type = FindType(assembly, className);
            MethodInfo method = FindMethod(type, className, methodName, Type.EmptyTypes);
            object target = method.IsStatic ? null : CreateObject(assembly, className);
            return Invoke(method, target, new object[0]);
        }

        /// <summary>
        /// Calls the parameterless static method of className.
        /// </summary>
        public object InvokeStaticMethod(Assembly assembly, string className, string methodName)
        {
            return InvokeStaticMethod(assembly, className, methodName, new object[0], Type.EmptyTypes);
        }

        /// <summary>
        /// Calls the static method of className taking one parameter of the given type.
        /// </summary>
        public object InvokeStaticMethod(Assembly assembly, string className, string methodName, object parameter, Type type)
        {
            return InvokeStaticMethod(assembly, className, methodName, new object[] { parameter }, new Type[] { type });
        }

        private object InvokeStaticMethod(Assembly assembly, string className, string methodName, object[] parameters, Type[] types)
        {
            MethodInfo method = FindMethod(FindType(assembly, className), className, methodName, types);
            if (!method.IsStatic)
            {
                throw new IndexException(ExceptionCategory.Reflection, ExceptionDetail.MethodNotFound, className + "." + methodName);
            }
            return Invoke(method, null, parameters);
        }

        private static object Construct(Type type, string typeName, object[] parameters, Type[] types)
        {
            ConstructorInfo constructor = type.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic,
                null, types, null);
            if (constructor == null)
            {
                throw new IndexException(ExceptionCategory.Reflection, ExceptionDetail.ConstructorNotValid, typeName);
            }
            try
            {
                return constructor.Invoke(parameters);
            }
            catch (TargetInvocationException ex)
            {
                throw new IndexException(ExceptionCategory.Reflection, ExceptionDetail.ConstructorInvokingNotValid,
                    typeName + " " + (ex.InnerException != null ? ex.InnerException.Message : ex.Message));
            }
        }

        private static MethodInfo FindMethod(Type type, string className, string methodName, Type[] types)
        {
            MethodInfo method = type.GetMethod(methodName,
                BindingFlags.Static | BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, types, null);
            if (method == null)
            {
                throw new IndexException(ExceptionCategory.Reflection, ExceptionDetail.MethodNotFound, className + "." + methodName);
            }
            return method;
        }

        private static object Invoke(MethodInfo method, object target, object[] parameters)
        {
            try
            {
                return method.Invoke(target, parameters);
            }
            catch (TargetInvocationException ex)
            {
                if (ex.InnerException != null)
                    throw ex.InnerException;
                throw;
            }
        }

        /// <summary>
        /// The class by its full name; else the one class of the assembly whose full name ends
        /// with "." + className.
        /// </summary>
        private static Type FindType(Assembly assembly, string className)
        {
            if (assembly == null || string.IsNullOrEmpty(className))
            {
                throw new IndexException(ExceptionCategory.Reflection, ExceptionDetail.ClassNotFound, className);
            }
            Type type = assembly.GetType(className, false);
            if (type != null)
                return type;

            Type found = null;
            Type[] types;
            try
            {
                types = assembly.GetTypes();
            }
            catch (ReflectionTypeLoadException ex)
            {
                types = ex.Types;
            }
            foreach (Type candidate in types)
            {
                if (candidate != null && candidate.FullName.EndsWith("." + className))
                {
                    if (found != null)
                    {
                        throw new IndexException(ExceptionCategory.Reflection, ExceptionDetail.ClassNotFound, className);
                    }
                    found = candidate;
                }
            }
            if (found == null)
            {
                throw new IndexException(ExceptionCategory.Reflection, ExceptionDetail.ClassNotFound, className);
            }
            return found;
        }

        private static Type FindType(string typeName)
        {
            Type type = Type.GetType(typeName, false);
            if (type != null)
                return type;
            foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                type = assembly.GetType(typeName, false);
                if (type != null)
                    return type;
            }
            throw new IndexException(ExceptionCategory.Reflection, ExceptionDetail.ClassNotFound, typeName);
        }
    }
}
