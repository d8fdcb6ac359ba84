/*
 * Choices for where a banner sits on screen: Top or Bottom.
 */
using UnityEngine;

namespace GoogleMobileAds.Api {
  public enum AdPosition {
    Top = 0,
    Bottom = 1
  }
}
