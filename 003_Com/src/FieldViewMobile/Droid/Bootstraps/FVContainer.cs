/*
 * Wraps an Autofac ContainerBuilder in a process-wide singleton. Services are registered either as
 * factory delegates or as fixed instances. Seal then builds the container and drops the builder,
 * after which Resolve and NewScope can be used. Registering after sealing, or resolving before it,
 * dereferences a null field. Java callers resolve by Java class through the interface, which maps
 * the class back to the .NET type recorded when a Java object instance was registered.
 */
namespace FieldViewMobile.Droid.Bootstraps
{
    using System;
    using System.Collections.Generic;
    using Autofac;
    using Autofac.Core.Registration;
    using Com.Obratra.Fieldview;
    using Java.Interop;
    using JavaLang = Java.Lang;

    public partial class FVContainer : JavaLang.Object, IFVResolvableContainer
    {
        private static FVContainer? instance;
        private IContainer? container;
        private ContainerBuilder? builder;
        private int count;
        private IDictionary<JavaLang.Class, Type> _javaClassTypeMap = new Dictionary<JavaLang.Class, Type>();

        private FVContainer()
        {
            this.container = null;
            this.builder = new ContainerBuilder();
            this.count = 0;
        }

        public delegate object? Resolver(FVContainer container);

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
                return this.container != null;
            }
        }

        public void Seal()
        {
            this.container = this.builder!.Build();
            this.builder = null;
        }

        public void Seal(int expectedCount)
        {
            this.Seal();
        }

        public FVContainer Register<T>(Resolver creator)
        {
            // The factory is given this wrapper rather than the Autofac context, so it resolves
            // its own dependencies through Resolve<T>.
            this.builder !.Register(c => creator(this)).As<T>();
            this.count++;

            return this;
        }

        public FVContainer Register<T>(object obj)
        {
            this.CheckObjectIsOfValidType<T>(obj);
            this.builder !.RegisterInstance(obj).As<T>();
            this.count++;
            if (obj is JavaLang.Object)
            {
                // Keyed by the Java class of T, so registering the same T twice with a Java object
                // makes Add throw.
                _javaClassTypeMap.Add(JavaLang.Class.FromType(typeof(T)), typeof(T));
            }
            return this;
        }

        private void CheckObjectIsOfValidType<T>(object? obj)
        {
            // The cast throws when obj cannot be converted to T, which stops the registration
            // before anything reaches the builder.
            T testcast = (T)obj !;
        }

        public T Resolve<T>()
        {
            try
            {
                return this.container !.Resolve<T>();
            }
            catch (ComponentNotRegisteredException e)
            {
                throw new Exception(
                    string.Format(System.Globalization.CultureInfo.InvariantCulture, "Dependency {0} not registered", typeof(T).FullName),
                    e);
            }
        }

        public IScope NewScope()
        {
            return (IScope)this.container !.BeginLifetimeScope();
        }

        Java.Lang.Object IFVResolvableContainer.Resolve(Java.Lang.Class klass)
        {
            Type type;
            _javaClassTypeMap.TryGetValue(klass, out type!);
            // Finds the generic Resolve by name and closes it over the mapped type, so Java
            // lookups get the same "not registered" error wrapping.
            var method = typeof(FVContainer).GetMethod("Resolve")!;
            var generic = method.MakeGenericMethod(type);
            return (Java.Lang.Object)generic.Invoke(this, null)!;
        }

        public class NotFoundException : JavaLang.Exception
        {
            public NotFoundException(string message)
                : base(message)
            {
            }
        }
    }
}
