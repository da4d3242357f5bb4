/*
 * Builds the Unity container that supplies the application and data services, and hands it to Web
 * API as its dependency resolver. The container is created once, the first time Container is read,
 * by running RegisterTypes. UnityWebApiActivator.Start reads it at application start, and code
 * such as the Logger filter resolves services from it directly.
 */
using System;
using SyraRia.Applications.Contracts.Api;
using SyraRia.Applications.Implementation.Api;
using SyraRia.Data.Contracts.Api;
using SyraRia.Domain.Contracts;
using System.Web.Http;
using Unity;
using Unity.AspNet.WebApi;
using SyraRia.Applications.Contracts.AccesoSistema;
using SyraRia.Applications.Implementation.AccesoSistema;
using SyraRia.Data.Contracts.Login;
using SyraRia.Applications.Contracts;
using SyraRia.Applications.Implementation;
using SyraRia.Domain.Services;
using SyraRia.Data.Repositories.Api;
using AutoMapper;
using SyraRia.Applications.Profiler;
using SyraRia.Data.SqlServer.Repositories.Usuarios;
using SyraRia.Data.Contracts;
using SyraRia.Data.Repositories;
using SyraRia.Data.Repositories.Login;

namespace SyraRia.Api
{
    /// <summary>
    /// Class Configuración del Proyecto
    /// </summary>
    public static class UnityConfig
    {
        /// <summary>
        /// Lazy in its default thread-safe mode makes concurrent first callers share one container
        /// and a single run of RegisterTypes.
        /// </summary>
        private static readonly Lazy<IUnityContainer> container = new Lazy<IUnityContainer>(
            () =>
            {
                var container = new UnityContainer();
                RegisterTypes(container);
                return container;
            });

        /// <summary>
        /// Container
        /// </summary>
        public static IUnityContainer Container => container.Value;

        /// <summary>
        /// Register Types
        /// </summary>
        /// <param name="container"></param>
        public static void RegisterTypes(IUnityContainer container)
        {
            // The AutoMapper configuration is built once here and the resulting mapper is
            // registered as an instance, so every resolution returns that same mapper.
            var configuration = ProfilerConfig.Initialize();
            var mapper = configuration.CreateMapper();
            container.RegisterInstance(mapper);

            // Registrations without a lifetime manager are transient: each Resolve builds a new
            // object. A caller that resolves one owns it, as Logger does when it disposes it.
            container.RegisterType<IGestionApiApplication, GestionApiApplication>();
            container.RegisterType<IAccesoSistemaApplication, AccesoSistemaApplication>();

            container.RegisterType<ILoginAppRepository, LoginAppRepository>();
            container.RegisterType<IUsuariosApplication, UsuariosApplication>();
            container.RegisterType<IParametrosApplication, ParametrosApplication>();


            container.RegisterType<ILoginAppServices, LoginAppServices>();
            container.RegisterType<IUsuariosServices, UsuariosServices>();
            container.RegisterType<IEmailApiServices, EmailApiServices>();
            container.RegisterType<IParametrosApiServices, ParametrosServices>();

            // Each interface is mapped once. Registering the same interface again without a name
            // would replace the earlier mapping.
            container.RegisterType<IApiLogRepository, ApiLogRepository>();
            container.RegisterType<IApiRepository, ApiRepository>();
            container.RegisterType<IApiUsuarioRepository, ApiUsuarioRepository>();
            container.RegisterType<IApiServicioRepository, ApiServicioRepository>();
            container.RegisterType<IApiUsuarioTokenRepository, ApiUsuarioTokenRepository>();
            container.RegisterType<IUsuariosRepository, UsuariosRepository>();
            container.RegisterType<IEmailApiRepository, EmailApiRepository>();
            container.RegisterType<IBaseOracleEntityRepository, BaseOracleEntityRepository>();
            container.RegisterType<ILoginAppOracleRepository, LoginAppOracleRepository>();
            container.RegisterType<IParametrosRepository, ParametrosRepository>();
        }
    }

    /// <summary>
    /// Class Activador
    /// </summary>
    public static class UnityWebApiActivator
    {
        /// <summary>
        /// Start
        /// </summary>
        public static void Start()
        {
            // Web API then creates controllers and their dependencies through this resolver. In
            // Application_Start, Start runs before WebApiConfig.Register.
            var resolver = new UnityDependencyResolver(UnityConfig.Container);

            // Once you have an IDependencyResolver in place, you’re ready to give it to the framework. 
            GlobalConfiguration.Configuration.DependencyResolver = resolver;
        }

        /// <summary>
        /// Shutdown
        /// </summary>
        public static void Shutdown()
        {
            // The Lazy keeps this same container after disposal, so any later read of Container
            // returns the disposed container.
            UnityConfig.Container.Dispose();
        }
    }
}
