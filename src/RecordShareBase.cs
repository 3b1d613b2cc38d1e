/*
 * Base record-share entity that ties an identity string and a permission id to one target record,
 * named by an entity name plus a record id. As in the other security bases, TIdentity is bound to
 * the manifest's "Identity" entity. Each property serializes under the same lowercase key in all
 * three serializers.
 */
using DotNetDevOps.Extensions.EAVFramework;
using DotNetDevOps.Extensions.EAVFramework.Shared;
using System;
using System.Runtime.Serialization;

namespace EAVFW.Extensions.SecurityModel
{

 
    [Serializable]
    [BaseEntity()]

    [GenericTypeArgument(ArgumentName = "TIdentity", ManifestKey = "Identity")]
    public class RecordShareBase<TIdentity> : BaseOwnerEntity<TIdentity> where TIdentity : IdentityBase
    {


        /// <summary>
        /// Nullable, so a share can be stored or serialized with no permission set, and no
        /// navigation property is declared for this id.
        /// </summary>
        [DataMember(Name = "permissionid")]
        [Newtonsoft.Json.JsonProperty("permissionid")]
        [System.Text.Json.Serialization.JsonPropertyName("permissionid")]
        
        public Guid? PermissionId { get; set; }


        [DataMember(Name = "entityname")]
        [Newtonsoft.Json.JsonProperty("entityname")]
        [System.Text.Json.Serialization.JsonPropertyName("entityname")]
        
        public string EntityName { get; set; }


        /// <summary>
        /// Unlike the Guid id fields, Identity is held as a string, and it is this class's primary
        /// field.
        /// </summary>
        [DataMember(Name = "identity")]
        [Newtonsoft.Json.JsonProperty("identity")]
        [System.Text.Json.Serialization.JsonPropertyName("identity")]
        [PrimaryField()]
        public string Identity { get; set; }


        /// <summary>
        /// A plain nullable Guid with no foreign key attribute, so nothing declared here ties it to
        /// a table.
        /// </summary>
        [DataMember(Name = "recordid")]
        [Newtonsoft.Json.JsonProperty("recordid")]
        [System.Text.Json.Serialization.JsonPropertyName("recordid")]
        
        public Guid? RecordId { get; set; }


 
    }
}
