/*
 * Holds a channel, requestor type, requestor and timestamp as strings read from the DataMember
 * keys, with getters that return them unchanged. Unlike the other wrappers, it has no base class
 * and no builder or request methods.
 */
namespace Landefen.PaymentsApi.Client.Wrappers
{
  using System;
  using System.Collections;
  using System.Collections.Generic;
  using System.Runtime.Serialization.Json;
  using System.Runtime.Serialization;
  
  using System.Security.Cryptography.X509Certificates;
  

  [DataContract]
  public class ResourceAudit 
    {
    
    [DataMember(Name = "channel")]
    public String Channel;
    
    [DataMember(Name = "requestor_type")]
    public String RequestorType;
    
    [DataMember(Name = "requestor")]
    public String Requestor;
    
    [DataMember(Name = "timestamp")]
    public String Timestamp;
    
        public string GetChannel() { return Channel; }
      

        public string GetRequestorType() { return RequestorType; }
      

        public string GetRequestor() { return Requestor; }
      

        public string GetTimestamp() { return Timestamp; }
      
 
        /// <summary>
        /// A foreach over this object visits only the object itself.
        /// </summary>
        public IEnumerator<ResourceAudit> GetEnumerator()
            {
                 yield return this;
            }
     }
    }
