/*
 * Builds Revit extensible-storage schemas, readable and writable by anyone and named by the
 * constructor argument; each has one map field, "name", keyed by Guid with values of type T, or
 * string when no type is given.
 */
using Autodesk.Revit.DB.ExtensibleStorage;
using System;

namespace TorraDor.Revit.FramingDimensioning.Common.Factories
{
    public class SchemaFactory : IFactory<Schema, Guid>
    {
        private string _name;
        public SchemaFactory(string name)
        {
            _name = name;           
        }

        public Schema Create(Guid id)
        {
            return Create<string>(id);
        }

        public Schema Create<T>(Guid id)
        {
            // The Guid passed to Create becomes the schema's own identifier.
            var builder = new SchemaBuilder(id);
            builder.SetReadAccessLevel(AccessLevel.Public);
            builder.SetWriteAccessLevel(AccessLevel.Public);
            builder.SetSchemaName(_name);
            builder.AddMapField("name", typeof(Guid), typeof(T));
            return builder.Finish();
        }
    }
}
