/*
 * Static wrapper around an Autofac ContainerBuilder with a fixed lifecycle. Initialize creates a
 * fresh builder and resets the count, and each Register call adds to the builder and bumps the
 * count. Seal builds the container and drops the builder. Resolve and NewScope work only after
 * that. IsSealed reports whether Seal has run since the last Initialize.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using Autofac;

namespace FieldView.Sync
{
    public partial class DiContainer
    {
        public delegate object Resolver(DiContainer container);

        //Autofac requires a Func<>, hence this wrapper.
        private static IContainer container;
        private static ContainerBuilder builder;
        private static int count;

        public static bool IsSealed { get { return container != null; } }

        public static void Initialize()
        {
            container = null;
            builder = new ContainerBuilder();
            count = 0;
        }

        public static void Seal()
        {
            Debug.Assert(builder != null, "You must initialise before sealing");
            Debug.Assert(container == null, "You cannot re-seal the container without initializing it first.");

            container = builder.Build();
            builder = null;
        }

        /// <summary>
        /// A count mismatch only writes a debug line, e.g. 10 registered against 12 expected logs
        /// "(2 short)", and the container is sealed anyway.
        /// </summary>
        public static void Seal(int expectedCount)
        {
            if (expectedCount != count)
                Debug.WriteLine(string.Format(CultureInfo.InvariantCulture, "Registered {0} dependencies, expected {1} ({2} short)", count, expectedCount, expectedCount - count));

            Seal();
        }

        public static void Register<T>(Resolver creator)
        {
            Debug.Assert(container == null, "You cannot register after sealing the container");

            // Autofac runs this lambda on each resolve, passing null to creator; the cast to T
            // throws at resolve time if creator returns another type.
            builder.Register(c => (T)creator(null)).As<T>();
            count++;
        }

        public static void Register<T>(object obj)
        {
            Debug.Assert(container == null, "You cannot register after sealing the container");

            CheckObjectIsOfValidType<T>(obj);

            Debug.Assert(builder != null, "You must call Initialize() the container before registering");
            builder.RegisterInstance(obj).As<T>();
            count++;
        }

        /// <summary>
        /// The cast throws InvalidCastException before anything is registered when obj is not a T.
        /// </summary>
        static void CheckObjectIsOfValidType<T>(object obj)
        {
            T justForTheCast = (T)obj;
        }

        public class NotFoundException : Exception
        {
            public NotFoundException(string message) : base(message)
            {
            }
        }

        /// <summary>
        /// An unregistered type surfaces as a plain Exception naming the type's full name, with the
        /// Autofac exception as inner.
        /// </summary>
        public static T Resolve<T>()
        {
            Debug.Assert(container != null, "You must seal the contaner before you can call Resolve()");

            try
            {
                return container.Resolve<T>();
            }
            catch (Autofac.Core.Registration.ComponentNotRegisteredException ex)
            {
                throw new Exception(
                    string.Format(CultureInfo.InvariantCulture, "Dependency {0} not registered", typeof(T).FullName), ex);
            }
        }
        /// <summary>
        /// Needs a sealed container; before Seal the field is null.
        /// </summary>
        public static IScope NewScope()
        {
            return (IScope)container.BeginLifetimeScope();
        }
    }
}
