// Stand-in for the extensible storage of the Revit API (Autodesk.Revit.DB.ExtensibleStorage), the
// CAD host program that loads these add-ins and cannot be had here. A SchemaBuilder builds a
// Schema that keeps what it was given; only the members that the project's code calls.
using System;
using System.Collections.Generic;

namespace Autodesk.Revit.DB.ExtensibleStorage
{
    public enum AccessLevel
    {
        Public = 1
    }

    public class Field
    {
        public string FieldName { get; internal set; }
        public Type KeyType { get; internal set; }
        public Type ValueType { get; internal set; }
    }

    public class Schema
    {
        internal readonly List<Field> Fields = new List<Field>();

        public Guid GUID { get; internal set; }
        public string SchemaName { get; internal set; }
        public AccessLevel ReadAccessLevel { get; internal set; }
        public AccessLevel WriteAccessLevel { get; internal set; }

        public IList<Field> ListFields() => Fields.AsReadOnly();
    }

    public class SchemaBuilder
    {
        private readonly Schema _schema;

        public SchemaBuilder(Guid guid)
        {
            _schema = new Schema { GUID = guid };
        }

        public void SetReadAccessLevel(AccessLevel level) => _schema.ReadAccessLevel = level;

        public void SetWriteAccessLevel(AccessLevel level) => _schema.WriteAccessLevel = level;

        public void SetSchemaName(string name) => _schema.SchemaName = name;

        public void AddMapField(string name, Type keyType, Type valueType) =>
            _schema.Fields.Add(new Field { FieldName = name, KeyType = keyType, ValueType = valueType });

        public Schema Finish() => _schema;
    }
}
