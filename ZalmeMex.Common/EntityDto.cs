using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace ZalmeMex.Common
{
    /// <summary>
    /// Base of the DTOs that stand for a stored entity: it carries the entity's id.
    /// </summary>
    [DataContract]
    public class EntityDto<T> where T : class
    {
        [DataMember]
        public long Id { get; set; }

        /// <summary>
        /// Two DTOs of one type stand for the same entity when they carry the same stored id
        /// (the handlers' Contains/Remove on DTO lists rely on it); an unsaved one (id 0) equals
        /// only itself.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            return obj is T && obj.GetType() == GetType() && Id != 0 && ((EntityDto<T>)obj).Id == Id;
        }

        public override int GetHashCode() => Id != 0 ? Id.GetHashCode() : base.GetHashCode();

        /// <summary>
        /// The handlers compare DTOs with == and mean the same stored entity (e.g. a correction
        /// line whose tax rate equals its rate before, a document in the default currency).
        /// </summary>
        public static bool operator ==(EntityDto<T> left, EntityDto<T> right) => Equals(left, right);

        public static bool operator !=(EntityDto<T> left, EntityDto<T> right) => !Equals(left, right);

        /// <summary>
        /// Deep copy through a JSON round trip. Replace makes the deserializer build new
        /// collections instead of adding to those made by the initializers; a reference back to
        /// an object already being copied is left out.
        /// </summary>
        public T Clone()
        {
            if (!(this is T entity))
            {
                return default;
            }

            var settings = new JsonSerializerSettings
            {
                ObjectCreationHandling = ObjectCreationHandling.Replace,
                ReferenceLoopHandling = ReferenceLoopHandling.Ignore
            };
            return JsonConvert.DeserializeObject<T>(JsonConvert.SerializeObject(entity, settings), settings);
        }

        /// <summary>
        /// Copies every property that can be read and written from source onto this instance, Id
        /// included, so a row already bound to a grid shows the newly fetched values.
        /// </summary>
        public void CopyPropertiesFrom(T source)
        {
            foreach (var property in typeof(T).GetProperties())
            {
                if (property.CanRead && property.CanWrite && property.GetIndexParameters().Length == 0)
                {
                    property.SetValue(this, property.GetValue(source));
                }
            }
        }
    }
}
