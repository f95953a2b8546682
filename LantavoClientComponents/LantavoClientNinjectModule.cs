using System;
using System.Collections.Generic;
using System.Linq;
using De.Lantavo.Client.Common.Controllers;
using De.Lantavo.Common.Model;
using De.Lantavo.GraphicsEngine;
using Ninject;
using Ninject.Modules;
using Ninject.Syntax;

namespace De.Lantavo.Client.Common
{
    /// <summary>
    /// Binds the controllers and providers of a client. Each listed interface ILantavoX is bound to
    /// the class LantavoX of the interface's own assembly (generic ones likewise, with the same type
    /// arguments).
    /// </summary>
    /// <typeparam name="TSetting">the client setting type</typeparam>
    public class LantavoClientNinjectModule<TSetting> : NinjectModule
        where TSetting : LantavoWpfClientSettingBase, new()
    {
        private readonly bool _singletonScope;
        private readonly LantavoAccountingStorageKey _accountingStorageKey;
        private readonly IDictionary<Type, Type> _implementationOverrides;
        private readonly Action<IBindingRoot> _extraBindings;
        private readonly Type[] _types;

        /// <summary>
        /// The interface -> class pairs bound by Load.
        /// </summary>
        private readonly Dictionary<Type, Type> _implementations = new Dictionary<Type, Type>();

        /// <summary>
        /// Creates the module.
        /// </summary>
        /// <param name="singletonScope">true: one instance of each listed class per kernel; false: a new one on each request</param>
        /// <param name="accountingStorageKey">names the accounting store; bound as a constant for the controllers</param>
        /// <param name="implementationOverrides">classes to bind instead of the one found by name (interface -> class); null for none</param>
        /// <param name="extraBindings">further bindings, run at the end of Load</param>
        /// <param name="types">the controller and provider interfaces to bind</param>
        public LantavoClientNinjectModule(
            bool singletonScope,
            LantavoAccountingStorageKey accountingStorageKey,
            IDictionary<Type, Type> implementationOverrides,
            Action<IBindingRoot> extraBindings,
            params Type[] types)
        {
            _singletonScope = singletonScope;
            _accountingStorageKey = accountingStorageKey;
            _implementationOverrides = implementationOverrides ?? new Dictionary<Type, Type>();
            _extraBindings = extraBindings;
            _types = types;
        }

        public override void Load()
        {
            foreach (Type type in _types)
            {
                Type implementation;
                if (!_implementationOverrides.TryGetValue(type, out implementation))
                {
                    implementation = FindImplementation(type);
                }
                _implementations[type] = implementation;
                InScope(Bind(type).To(implementation));
            }

            Bind<LantavoAccountingStorageKey>().ToConstant(_accountingStorageKey);

            Bind<ILantavoProviders>().To<LantavoProviders>().InSingletonScope();
            Bind<ILantavoGraphicsEngineController>().To<LantavoGraphicsEngineController>().InSingletonScope();

            // The user accounting controller is also the authentication provider: one instance for both.
            Bind<ILantavoAuthenticationProvider>().ToMethod(context => (ILantavoAuthenticationProvider)context.Kernel.Get<ILantavoUserAccountingController>());

            // The page size controller also provides the page sizes and the scale factors.
            Bind<ILantavoPageSizeProvider>().ToMethod(context => (ILantavoPageSizeProvider)context.Kernel.Get<ILantavoPageSizeController>());
            Bind<ILantavoScaleFactorsProvider>().ToMethod(context => (ILantavoScaleFactorsProvider)context.Kernel.Get<ILantavoPageSizeController>());

            _extraBindings?.Invoke(this);
        }

        /// <summary>
        /// Initializes the controllers of the kernel's client modules; this loads the client setting.
        /// </summary>
        public static void InitializeControllers(IKernel kernel)
        {
            foreach (LantavoClientNinjectModule<TSetting> module in kernel.GetModules().OfType<LantavoClientNinjectModule<TSetting>>())
            {
                foreach (KeyValuePair<Type, Type> pair in module._implementations)
                {
                    if (typeof(ILantavoInitializableController).IsAssignableFrom(pair.Value))
                    {
                        ((ILantavoInitializableController)kernel.Get(pair.Key)).Initialize();
                    }
                }
            }
        }

        private void InScope(IBindingWhenInNamedWithOrOnSyntax<object> binding)
        {
            if (_singletonScope)
            {
                binding.InSingletonScope();
            }
        }

        /// <summary>
        /// Finds the class named like the interface without its leading "I", in the interface's
        /// namespace and assembly (looked up by name only, so no other type of the assembly is
        /// loaded); for a generic interface the class gets the same type arguments.
        /// </summary>
        private static Type FindImplementation(Type interfaceType)
        {
            Type definition = interfaceType.IsGenericType ? interfaceType.GetGenericTypeDefinition() : interfaceType;
            Type implementation = definition.Assembly.GetType(definition.Namespace + "." + definition.Name.Substring(1), true);
            return interfaceType.IsGenericType ? implementation.MakeGenericType(interfaceType.GetGenericArguments()) : implementation;
        }
    }
}
