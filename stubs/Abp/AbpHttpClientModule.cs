// Stands in for ABP's HTTP client module (Volo.Abp.Http.Client), which no registry here serves:
// it registers the static client proxies and the HttpClient they send with.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.DependencyInjection.Extensions;
using Volo.Abp.Application.Services;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Http.Client;
using Volo.Abp.Http.Client.ClientProxying;
using Volo.Abp.Modularity;

namespace Volo.Abp.Http.Client
{
    public class AbpHttpClientModule : AbpModule
    {
        public override void PreConfigureServices(ServiceConfigurationContext context)
        {
            context.Services.AddConventionalRegistrar(new ClientProxyConventionalRegistrar());
        }

        public override void ConfigureServices(ServiceConfigurationContext context)
        {
            // One shared HttpClient with no base address or handlers. ABP instead creates named
            // clients per remote service through IHttpClientFactory.
            context.Services.AddSingleton(_ => new HttpClient());
        }
    }

    public class AbpHttpClientOptions
    {
        public Dictionary<Type, string> HttpClientProxies { get; } = new Dictionary<Type, string>();
    }

    /// <summary>
    /// Registers each client proxy for the types of its [ExposeServices], replacing earlier
    /// registrations, and hands it the service provider, since Microsoft DI injects no properties.
    /// </summary>
    public class ClientProxyConventionalRegistrar : ConventionalRegistrarBase
    {
        public override void AddType(IServiceCollection services, Type type)
        {
            if (type.IsAbstract || !IsClientProxy(type))
            {
                return;
            }

            foreach (var serviceType in GetExposedServiceTypes(type))
            {
                services.Replace(ServiceDescriptor.Transient(serviceType, provider =>
                {
                    var proxy = ActivatorUtilities.CreateInstance(provider, type);
                    type.GetProperty("ServiceProvider").SetValue(proxy, provider);
                    return proxy;
                }));
            }
        }

        private static bool IsClientProxy(Type type)
        {
            for (var baseType = type.BaseType; baseType != null; baseType = baseType.BaseType)
            {
                if (baseType.IsGenericType && baseType.GetGenericTypeDefinition() == typeof(ClientProxyBase<>))
                {
                    return true;
                }
            }

            return false;
        }
    }
}

namespace Microsoft.Extensions.DependencyInjection
{
    public static class ServiceCollectionHttpClientProxyExtensions
    {
        public static IServiceCollection AddStaticHttpClientProxies(this IServiceCollection services,
            Assembly assembly, string remoteServiceConfigurationName = "Default")
        {
            return services.Configure<AbpHttpClientOptions>(options =>
            {
                foreach (var type in assembly.GetTypes().Where(t => t.IsInterface && typeof(IApplicationService).IsAssignableFrom(t)))
                {
                    // Stores a plain configuration name for each interface, where ABP stores an
                    // HttpClientProxyConfig.
                    options.HttpClientProxies[type] = remoteServiceConfigurationName;
                }
            });
        }
    }
}
