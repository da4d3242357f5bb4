using System;

namespace SyraRia.Common.Attributes
{
    /// <summary>
    /// Nombre de la columna o parámetro que corresponde a la propiedad
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class ColumnIdentifyAttribute : Attribute
    {
        public ColumnIdentifyAttribute(string name)
        {
            Name = name;
        }

        public string Name { get; }

        /// <summary>
        /// Propiedad a la que pertenece el atributo
        /// </summary>
        public string PropertyName { get; set; }
    }
}
