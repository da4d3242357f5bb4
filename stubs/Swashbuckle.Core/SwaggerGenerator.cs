// Stand-in for Swashbuckle.Core (not served here): builds the Swagger 2.0 document from Web API's ApiExplorer.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Web.Http;
using System.Web.Http.Controllers;
using System.Web.Http.Description;
using System.Xml.Linq;
using Newtonsoft.Json.Linq;
using Swashbuckle.Application;
using Swashbuckle.Swagger.Annotations;

namespace Swashbuckle.Swagger
{
    internal static class SwaggerGenerator
    {
        public static JObject Generate(HttpConfiguration httpConfig, SwaggerDocsConfig docs, HttpRequestMessage request)
        {
            var summaries = ReadSummaries(docs.XmlCommentsPaths);
            var schemaRegistry = new SchemaRegistry();
            var paths = new JObject();

            foreach (var api in httpConfig.Services.GetApiExplorer().ApiDescriptions.OrderBy(a => a.RelativePath, StringComparer.Ordinal))
            {
                var path = "/" + api.RelativePath.Split('?')[0];
                var verb = api.HttpMethod.Method.ToLowerInvariant();
                var pathItem = paths[path] as JObject;
                if (pathItem == null) paths[path] = pathItem = new JObject();
                // When two actions share a path and verb, the first in ordinal RelativePath order
                // is kept and the others are left out. Swashbuckle instead throws for such
                // conflicts unless a resolver is configured.
                if (pathItem[verb] != null) continue;

                var action = api.ActionDescriptor;
                var method = (action as ReflectedHttpActionDescriptor)?.MethodInfo;
                string summary = null;
                // Only the summary is read from the XML files. Swashbuckle's XML comments support
                // also fills the description from remarks and documents the parameters.
                if (method != null) summaries.TryGetValue(XmlMemberName(method), out summary);

                var operation = new Operation
                {
                    tags = (action.GetCustomAttributes<SwaggerOperationAttribute>().FirstOrDefault()?.Tags
                            ?? new[] { action.ControllerDescriptor.ControllerName }).ToList(),
                    summary = summary,
                    operationId = action.ControllerDescriptor.ControllerName + "_" + action.ActionName,
                    responses = new Dictionary<string, Response>()
                };
                foreach (var attribute in api.GetControllerAndActionAttributes<SwaggerResponseAttribute>())
                    operation.responses[attribute.StatusCode.ToString()] = new Response { description = attribute.Description };

                foreach (var filter in docs.OperationFilters)
                    filter.Apply(operation, schemaRegistry, api);

                var json = new JObject();
                if (operation.tags?.Count > 0) json["tags"] = new JArray(operation.tags);
                if (operation.summary != null) json["summary"] = operation.summary;
                if (operation.description != null) json["description"] = operation.description;
                json["operationId"] = operation.operationId;
                var parameters = new JArray(api.ParameterDescriptions.Select(Parameter).Where(p => p != null));
                if (parameters.Count > 0) json["parameters"] = parameters;
                json["responses"] = new JObject(operation.responses.OrderBy(r => r.Key, StringComparer.Ordinal)
                    .Select(r => new JProperty(r.Key, new JObject { ["description"] = r.Value.description })));
                if (operation.security != null)
                    json["security"] = new JArray(operation.security.Select(requirement =>
                        new JObject(requirement.Select(s => new JProperty(s.Key, new JArray(s.Value))))));
                pathItem[verb] = json;
            }

            var info = new JObject { ["version"] = docs.Info.Version, ["title"] = docs.Info.Title };
            if (docs.Info.DescriptionText != null) info["description"] = docs.Info.DescriptionText;
            return new JObject
            {
                ["swagger"] = "2.0",
                ["info"] = info,
                ["host"] = request.RequestUri.Authority,
                ["basePath"] = request.GetRequestContext().VirtualPathRoot,
                ["schemes"] = new JArray(request.RequestUri.Scheme),
                ["paths"] = paths
            };
        }

        private static JObject Parameter(ApiParameterDescription parameter)
        {
            // Only body parameters are emitted here, each with a bare object schema, and path or
            // query parameters are left out. Swashbuckle describes all of them and builds their
            // schemas through the SchemaRegistry.
            if (parameter.Source != ApiParameterSource.FromBody)
                return null;
            return new JObject
            {
                ["name"] = parameter.Name, ["in"] = "body", ["required"] = !parameter.ParameterDescriptor.IsOptional,
                ["schema"] = new JObject { ["type"] = "object" }
            };
        }

        // <member name="M:..."> -> its <summary>, whitespace collapsed.
        private static Dictionary<string, string> ReadSummaries(IEnumerable<string> files)
        {
            var summaries = new Dictionary<string, string>();
            foreach (var file in files)
            {
                var path = File.Exists(file) ? file : file.Replace('\\', Path.DirectorySeparatorChar);
                if (!File.Exists(path)) continue;
                using (var stream = File.OpenRead(path))
                    foreach (var member in XDocument.Load(stream).Descendants("member"))
                    {
                        var summary = member.Element("summary");
                        if (summary != null)
                            summaries[(string)member.Attribute("name")] = Regex.Replace(summary.Value, @"\s+", " ").Trim();
                    }
            }
            return summaries;
        }

        private static string XmlMemberName(MethodInfo method)
        {
            var parameters = method.GetParameters();
            var name = "M:" + XmlTypeName(method.DeclaringType) + "." + method.Name;
            return parameters.Length == 0 ? name : name + "(" + string.Join(",", parameters.Select(p => XmlTypeName(p.ParameterType))) + ")";
        }

        private static string XmlTypeName(Type type)
        {
            if (type.IsByRef) return XmlTypeName(type.GetElementType()) + "@";
            if (type.IsArray) return XmlTypeName(type.GetElementType()) + "[]";
            var name = type.IsNested ? XmlTypeName(type.DeclaringType) + "." + type.Name : type.Namespace + "." + type.Name;
            if (!type.IsGenericType) return name;
            return name.Substring(0, name.LastIndexOf('`')) + "{" + string.Join(",", type.GetGenericArguments().Select(XmlTypeName)) + "}";
        }
    }
}
