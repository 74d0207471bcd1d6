/*
 * Deep-copies a value by serializing it with BinaryFormatter into a memory stream and
 * deserializing it back.
 */
using System;

namespace SwarmParticleEngine.CompositionClasses
{
    public static class LayerCloneObject
    {
        public static T Clone<T>(T source)
        {
            // The check uses the declared type T, and it runs before the null check, so a null
            // source of a non-serializable T still throws.
            if (!typeof(T).IsSerializable)
            {
                throw new ArgumentException("Not serializable.", "source");
            }

            if (Object.ReferenceEquals(source, null))
            {
                return default(T);
            }

            System.Runtime.Serialization.IFormatter formatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
            System.IO.Stream stream = new System.IO.MemoryStream();

            using (stream)
            {
                formatter.Serialize(stream, source);
                // Rewinds the stream so that Deserialize reads the data from its start.
                stream.Seek(0, System.IO.SeekOrigin.Begin);
                return (T)formatter.Deserialize(stream);
            }
        }
    }
}
