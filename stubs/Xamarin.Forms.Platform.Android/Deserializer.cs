// Stand-in for Forms' Android IDeserializer: Application.Properties kept in PropertyStore.forms in the app's data folder.
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;
using System.Threading.Tasks;
using System.Xml;
using Xamarin.Forms.Internals;

namespace Xamarin.Forms.Platform.Android
{
    sealed class Deserializer : IDeserializer
    {
        const string PropertyStoreFile = "PropertyStore.forms";

        static string FilePath => Path.Combine(Forms.DataFolder, PropertyStoreFile);

        /// <summary>
        /// Forms on Android builds this serializer without a resolver, so only known types
        /// round-trip there; here AnyTypeResolver also resolves other types by their full name and
        /// assembly name.
        /// </summary>
        static DataContractSerializer Serializer() =>
            new DataContractSerializer(typeof(Dictionary<string, object>), new DataContractSerializerSettings { DataContractResolver = new AnyTypeResolver() });

        public Task<IDictionary<string, object>> DeserializePropertiesAsync()
        {
            IDictionary<string, object> result = null;
            if (File.Exists(FilePath))
            {
                try
                {
                    using (var stream = File.OpenRead(FilePath))
                    using (var reader = XmlDictionaryReader.CreateBinaryReader(stream, XmlDictionaryReaderQuotas.Max))
                        result = (IDictionary<string, object>)Serializer().ReadObject(reader);
                }
                catch (Exception e)
                {
                    // As on Android, a store that can't be read is dropped and the app starts with no properties.
                    System.Diagnostics.Debug.WriteLine("Could not deserialize properties: " + e.Message);
                }
            }
            return Task.FromResult(result);
        }

        public Task SerializePropertiesAsync(IDictionary<string, object> properties)
        {
            Directory.CreateDirectory(Forms.DataFolder);
            var temp = FilePath + ".tmp";
            try
            {
                using (var stream = File.Create(temp))
                using (var writer = XmlDictionaryWriter.CreateBinaryWriter(stream))
                    Serializer().WriteObject(writer, new Dictionary<string, object>(properties));
                File.Move(temp, FilePath, true);
            }
            catch (Exception e)
            {
                System.Diagnostics.Debug.WriteLine("Could not serialize properties: " + e.Message);
            }
            return Task.CompletedTask;
        }

        // Lets any [DataContract] type the app keeps in Properties be written and read back by its full name.
        sealed class AnyTypeResolver : DataContractResolver
        {
            public override bool TryResolveType(Type type, Type declaredType, DataContractResolver knownTypeResolver, out XmlDictionaryString typeName, out XmlDictionaryString typeNamespace)
            {
                if (knownTypeResolver.TryResolveType(type, declaredType, null, out typeName, out typeNamespace))
                    return true;
                var dictionary = new XmlDictionary();
                typeName = dictionary.Add(type.FullName);
                typeNamespace = dictionary.Add(type.Assembly.GetName().Name);
                return true;
            }

            public override Type ResolveName(string typeName, string typeNamespace, Type declaredType, DataContractResolver knownTypeResolver)
            {
                return knownTypeResolver.ResolveName(typeName, typeNamespace, declaredType, null)
                    ?? Type.GetType(typeName + ", " + typeNamespace, false);
            }
        }
    }
}
