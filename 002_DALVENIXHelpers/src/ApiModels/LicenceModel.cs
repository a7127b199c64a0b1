/*
 * Holds one licence record as exchanged in JSON. Each property binds to the lower-case key in its
 * JsonProperty attribute, so renaming a property leaves its wire name unchanged.
 */
using Newtonsoft.Json;

namespace DALVENIXHelpers.ApiModels
{
 public class LicenceModel
 {
  #region Properties

  [JsonProperty("name")]
  public string Name { get; set; }
  [JsonProperty("mail")]
  public string Mail { get; set; }
  [JsonProperty("company")]
  public string Company { get; set; }
  [JsonProperty("key")]
  public string Key { get; set; }
  [JsonProperty("guid")]
  public string GUID { get; set; }
  [JsonProperty("hash")]
  public string Hash { get; set; }
  [JsonProperty("error")]
  public string Error { get; set; }


  #endregion
 }
}
