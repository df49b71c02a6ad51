// Stand-in for the Revit API (Autodesk.Revit.DB.ExtensibleStorage): a schema is plain data here,
// described by its builder; nothing is stored in a document.
using System;
using System.Collections.Generic;

namespace Autodesk.Revit.DB.ExtensibleStorage
{
    /// <summary>
    /// Revit also has Vendor and Application levels; only Public exists here.
    /// </summary>
    public enum AccessLevel
    {
        Public
    }

    public class Field
    {
        internal Field(string fieldName, Type keyType, Type valueType)
        {
            FieldName = fieldName;
            KeyType = keyType;
            ValueType = valueType;
        }

        public string FieldName { get; }
        public Type KeyType { get; }
        public Type ValueType { get; }
    }

    public class Schema
    {
        internal readonly Dictionary<string, Field> Fields = [];

        internal Schema(Guid guid)
        {
            GUID = guid;
        }

        public Guid GUID { get; }
        public string SchemaName { get; internal set; }
        public AccessLevel ReadAccessLevel { get; internal set; }
        public AccessLevel WriteAccessLevel { get; internal set; }

        public Field GetField(string name) => Fields.TryGetValue(name, out var field) ? field : null;
    }

    public class SchemaBuilder
    {
        private readonly Schema _schema;

        public SchemaBuilder(Guid guid)
        {
            _schema = new Schema(guid);
        }

        public void SetReadAccessLevel(AccessLevel level) => _schema.ReadAccessLevel = level;

        public void SetWriteAccessLevel(AccessLevel level) => _schema.WriteAccessLevel = level;

        public void SetSchemaName(string name) => _schema.SchemaName = name;

        /// <summary>
        /// Returns nothing here, whereas Revit gives back a FieldBuilder for the new map field.
        /// </summary>
        public void AddMapField(string name, Type keyType, Type valueType) =>
            _schema.Fields[name] = new Field(name, keyType, valueType);

        public Schema Finish() => _schema;
    }
}
