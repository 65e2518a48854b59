// Stands in for ABP's client proxying (Volo.Abp.Http.Client.ClientProxying), which no registry here
// serves: each call is sent over HTTP to the route that the proxy description gives its method.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Net.Http.Json;
using System.Text.Json;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Options;
using Volo.Abp.Content;
using Volo.Abp.Http.Modeling;

namespace Volo.Abp.Http.Client.ClientProxying;

/// <summary>
/// The arguments of a call, in the order of the method's parameters, each with its declared type.
/// </summary>
public class ClientProxyRequestTypeValue : List<KeyValuePair<Type, object>>
{
    public void Add(Type type, object value)
    {
        Add(new KeyValuePair<Type, object>(type, value));
    }
}

public abstract class ClientProxyBase<TService>
{
    /// <summary>
    /// Fixed System.Text.Json web defaults, whereas ABP proxies serialize through the configurable
    /// IJsonSerializer.
    /// </summary>
    protected static readonly JsonSerializerOptions JsonOptions = new JsonSerializerOptions(JsonSerializerDefaults.Web);

    /// <summary>
    /// Set by the stub's registrar after construction, whereas ABP proxies receive an injected
    /// IAbpLazyServiceProvider.
    /// </summary>
    public IServiceProvider ServiceProvider { get; set; }

    protected virtual async Task RequestAsync(string methodName, ClientProxyRequestTypeValue arguments = null)
    {
        (await SendAsync(methodName, arguments)).Dispose();
    }

    protected virtual async Task<T> RequestAsync<T>(string methodName, ClientProxyRequestTypeValue arguments = null)
    {
        var response = await SendAsync(methodName, arguments);
        var content = response.Content;
        if (typeof(T).IsAssignableFrom(typeof(RemoteStreamContent)))
        {
            var disposition = content.Headers.ContentDisposition;
            return (T)(object)new RemoteStreamContent(await content.ReadAsStreamAsync(),
                disposition?.FileNameStar ?? disposition?.FileName?.Trim('"'),
                content.Headers.ContentType?.ToString(), content.Headers.ContentLength);
        }

        using (response)
        {
            var json = await content.ReadAsStringAsync();
            return json.Length == 0 ? default : JsonSerializer.Deserialize<T>(json, JsonOptions);
        }
    }

    private async Task<HttpResponseMessage> SendAsync(string methodName, ClientProxyRequestTypeValue arguments)
    {
        var action = ServiceProvider.GetRequiredService<ApplicationApiDescriptionModel>()
            .GetAction(typeof(TService), methodName).Split(' ', 2);
        arguments ??= new ClientProxyRequestTypeValue();
        var placeholders = new Queue<object>(arguments.Where(a => IsPrimitive(a.Key)).Select(a => a.Value));
        var url = Regex.Replace(action[1], @"\{\w+\}", _ => Uri.EscapeDataString(placeholders.Dequeue()?.ToString() ?? ""));
        HttpContent body = null;
        foreach (var argument in arguments.Where(a => !IsPrimitive(a.Key)))
        {
            if (argument.Value is IRemoteStreamContent stream)
            {
                body = new StreamContent(stream.GetStream());
                body.Headers.ContentType = MediaTypeHeaderValue.Parse(stream.ContentType ?? "application/octet-stream");
                body.Headers.ContentDisposition = new ContentDispositionHeaderValue("attachment") { FileNameStar = stream.FileName };
            }
            else if (action[0] == "GET")
            {
                url += (url.Contains('?') ? "&" : "?") + ToQueryString(argument.Key, argument.Value);
            }
            else
            {
                body = JsonContent.Create(argument.Value, argument.Key, options: JsonOptions);
            }
        }

        var request = new HttpRequestMessage(new HttpMethod(action[0]), GetBaseUrl() + url) { Content = body };
        var response = await ServiceProvider.GetRequiredService<HttpClient>()
            .SendAsync(request, HttpCompletionOption.ResponseHeadersRead);
        // Any failing status becomes an AbpException holding the code, reason and body text. ABP
        // throws AbpRemoteCallException with the parsed remote error instead.
        if (!response.IsSuccessStatusCode)
        {
            using (response)
            {
                throw new AbpException($"{(int)response.StatusCode} {response.ReasonPhrase}: {await response.Content.ReadAsStringAsync()}");
            }
        }

        return response;
    }

    private string GetBaseUrl()
    {
        var configuration = ServiceProvider.GetRequiredService<IConfiguration>();
        var options = ServiceProvider.GetRequiredService<IOptions<AbpHttpClientOptions>>().Value;
        var name = options.HttpClientProxies.GetValueOrDefault(typeof(TService), "Default");
        var baseUrl = configuration[$"RemoteServices:{name}:BaseUrl"] ?? configuration["RemoteServices:Default:BaseUrl"];
        return baseUrl.TrimEnd('/') + "/";
    }

    private static bool IsPrimitive(Type type)
    {
        type = Nullable.GetUnderlyingType(type) ?? type;
        return type.IsPrimitive || type.IsEnum || type == typeof(string) || type == typeof(Guid) ||
               type == typeof(decimal) || type == typeof(DateTime);
    }

    private static string ToQueryString(Type type, object value)
    {
        var pairs = new List<string>();
        foreach (var property in JsonSerializer.SerializeToElement(value, type, JsonOptions).EnumerateObject())
        {
            var items = property.Value.ValueKind == JsonValueKind.Array
                ? property.Value.EnumerateArray().ToList()
                : new List<JsonElement> { property.Value };
            pairs.AddRange(items.Where(i => i.ValueKind != JsonValueKind.Null)
                .Select(i => property.Name + "=" + Uri.EscapeDataString(i.ToString())));
        }

        return string.Join("&", pairs);
    }
}
