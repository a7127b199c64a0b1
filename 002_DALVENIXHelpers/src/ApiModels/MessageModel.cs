/*
 * Carries a JSON reply of message text, a numeric status and a hash, each bound by its
 * JsonProperty key.
 */
using Newtonsoft.Json;


namespace DALVENIXHelpers.ApiModels
{
 public class MessageModel
 {


  #region Properties

  [JsonProperty("message")]
  public string Message { get; set; }
  [JsonProperty("status")]
  public int Status { get; set; }
  [JsonProperty("hash")]
  public string Hash { get; set; }



  #endregion
 }
}
