// Stand-in for Swashbuckle.Core (not served here): the document types and filter contract the code uses.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Http.Description;

namespace Swashbuckle.Swagger
{
    public class Operation
    {
        public IList<string> tags;
        public string summary;
        public string description;
        public string operationId;
        public IDictionary<string, Response> responses;
        public IList<IDictionary<string, IEnumerable<string>>> security;
    }

    public class Response
    {
        public string description;
    }

    /// <summary>
    /// Empty here, unlike Swashbuckle's SchemaRegistry, which builds and keeps JSON schemas for the
    /// types it is given, so filters get one but can register nothing in it.
    /// </summary>
    public class SchemaRegistry
    {
    }

    public interface IOperationFilter
    {
        void Apply(Operation operation, SchemaRegistry schemaRegistry, ApiDescription apiDescription);
    }

    public static class ApiDescriptionExtensions
    {
        public static IEnumerable<T> GetControllerAndActionAttributes<T>(this ApiDescription apiDescription) where T : class
        {
            var controllerAttributes = apiDescription.ActionDescriptor.ControllerDescriptor.GetCustomAttributes<T>();
            var actionAttributes = apiDescription.ActionDescriptor.GetCustomAttributes<T>();
            return controllerAttributes.Concat(actionAttributes);
        }
    }
}

namespace Swashbuckle.Swagger.Annotations
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method, AllowMultiple = true)]
    public class SwaggerResponseAttribute : Attribute
    {
        public SwaggerResponseAttribute(System.Net.HttpStatusCode statusCode, string description = null, Type type = null)
        {
            StatusCode = (int)statusCode;
            Description = description;
            Type = type;
        }

        public int StatusCode { get; }
        public string Description { get; set; }
        public Type Type { get; set; }
    }

    [AttributeUsage(AttributeTargets.Method)]
    public class SwaggerOperationAttribute : Attribute
    {
        public string[] Tags { get; set; }
    }
}
