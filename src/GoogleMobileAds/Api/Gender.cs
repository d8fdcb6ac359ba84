using UnityEngine;

namespace GoogleMobileAds.Api {
  // Specifies a user's gender.
  public enum Gender {
    /// <summary>
    /// Unknown is 0, so an unset Gender field defaults to Unknown.
    /// </summary>
    Unknown = 0,
    Male = 1,
    Female = 2
  }
}
