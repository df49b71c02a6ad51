/*
 * Builds public-access Revit extensible-storage schemas named by the constructor argument, each
 * holding one map field keyed by Guid.
 */
using System;
using Autodesk.Revit.DB.ExtensibleStorage;

namespace RenbeVel.Revit.FramingDimensioning.Common.Factories
{
    public class SchemaFactory : IFactory<Schema, Guid>
    {
        string _name;

        public SchemaFactory(string name)
        {
            _name = name;
        }
        public Schema Create(Guid id)
        {
            // The non-generic overload makes the map's value type string.
            return Create<string>(id);
        }

        public Schema Create<T>(Guid id)
        {
            var b = new SchemaBuilder(id);
            b.SetReadAccessLevel(AccessLevel.Public);
            b.SetWriteAccessLevel(AccessLevel.Public);
            b.SetSchemaName(_name);
            // The field is called "name" and maps Guid keys to values of type T.
            b.AddMapField("name", typeof(Guid), typeof(T));
            return b.Finish();
        }
    }
}
