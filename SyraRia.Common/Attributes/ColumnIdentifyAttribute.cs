using System;

namespace SyraRia.Common.Attributes
{
    /// <summary>
    /// Nombre de la columna o parámetro que corresponde a la propiedad
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class ColumnIdentifyAttribute : Attribute
    {
        /// <summary>
        /// Asocia la propiedad a la columna o parámetro indicado
        /// </summary>
        public ColumnIdentifyAttribute(string name)
        {
            Name = name;
        }

        /// <summary>
        /// Nombre de la columna o parámetro
        /// </summary>
        public string Name { get; }

        /// <summary>
        /// Propiedad a la que pertenece el atributo
        /// </summary>
        public string PropertyName { get; set; }
    }
}
