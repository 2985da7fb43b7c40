/*
 * Wraps an Autofac builder and container in one process-wide instance that both C# and Java code
 * resolve services from. Work happens in two phases. Register calls fill the builder, and Seal
 * builds the container and drops the builder. Resolve and NewScope only work after Seal. Java
 * object instances are also recorded in a map from Java Class to C# type, so the Java-facing
 * Resolve(Class) can turn a class back into a type and call the generic Resolve<T> through
 * reflection.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using Autofac;
using Com.Obratra.Fieldview;
using Java.Interop;
using Java.Lang;
using Exception = System.Exception;
using Class = Java.Lang.Class;

namespace FieldViewMobile.Droid.Bootstraps
{
    public partial class FVContainer : Java.Lang.Object, IFVResolvableContainer
    {
        public class NotFoundException : Java.Lang.Exception
        {
            public NotFoundException(string message) : base(message)
            {
            }
        }

        /// <summary>
        /// The factory receives this FVContainer rather than Autofac's context, so it can resolve
        /// other registrations through Resolve&lt;T&gt;.
        /// </summary>
        public delegate object Resolver(FVContainer container);

        private static FVContainer instance = null;
        private IContainer container = null;
        private ContainerBuilder builder = null;
        private int count = 0;
        private IDictionary<Class, System.Type> _javaClassTypeMap = new Dictionary<Class, System.Type>();

        private FVContainer()
        {
            container = null;
            builder = new ContainerBuilder();
            count = 0;
        }


        /// <summary>
        /// Created on first access; every later access returns that same object.
        /// </summary>
        public static FVContainer Instance
        {
            get
            {
                return instance ?? (instance = new FVContainer());
            }
        }



        public bool IsSealed
        {
            get
            {
                return container != null;
            }
        }

        /// <summary>
        /// After this the builder is null, so any further Register call, or a second Seal, fails on
        /// the null builder.
        /// </summary>
        public void Seal()
        {
            container = builder.Build();
            builder = null;
        }

        public void Seal(int expectedCount)
        {
            Seal();
        }

        /// <summary>
        /// The registration sets no lifetime, so Autofac calls creator on every resolve of T and
        /// may return a new object each time.
        /// </summary>
        public FVContainer Register<T>(Resolver creator)
        {
            builder
                .Register(c => creator(this))
                .As<T>();

            count++;

            return this;
        }

        public FVContainer Register<T>(object obj)
        {
            CheckObjectIsOfValidType<T>(obj);

            builder
                .RegisterInstance(obj)
                .As<T>();

            count++;

            // Handle generic Java objects which dont have managed concrete types available (java proxies). 
            // This is done so we can resolve the object through a Java.Lang.Class type.
            if (obj is Java.Lang.Object)
            {
                // Dictionary.Add throws on a duplicate key, so registering two Java object
                // instances under the same T fails here.
                _javaClassTypeMap.Add(Class.FromType(typeof(T)), typeof(T));
            }

            return this;
        }

        void CheckObjectIsOfValidType<T>(object obj)
        {
            // Will throw an exception if it's not valid, which is what we want
            T t = (T)obj;
        }

        /// <summary>
        /// An unregistered T comes out as a plain Exception whose message carries the type's full
        /// name, for example "Dependency Foo.IBar not registered", with Autofac's exception as its
        /// inner exception.
        /// </summary>
        public T Resolve<T>()
        {
            try
            {
                return container.Resolve<T>();
            }
            catch (Autofac.Core.Registration.ComponentNotRegisteredException cnre)
            {
                throw new Exception(string.Format(CultureInfo.InvariantCulture, "Dependency {0} not registered", typeof(T).FullName), cnre);
            }
        }

        public IScope NewScope()
        {
            return (IScope)container.BeginLifetimeScope();
        }

        // For Java usage
        Java.Lang.Object IFVResolvableContainer.Resolve(Java.Lang.Class klass)
        {
            System.Type type;
            // Only classes recorded by Register<T>(object) for Java objects are found; for any
            // other class, type stays null.
            _javaClassTypeMap.TryGetValue(klass, out type);

            // use reflection to make a generic call to the C# Resolve<T> for resolving the Java.Lang.Object type
            MethodInfo method = typeof(FVContainer).GetMethod("Resolve");
            MethodInfo generic = method.MakeGenericMethod(type); // fill in generic parameter
            Java.Lang.Object result = (Java.Lang.Object)generic.Invoke(this, null);

            return result;
        }
    }
}
