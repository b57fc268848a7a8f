using UnityEngine;
using System;

namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Enum for specifying gender.
    /// </summary>
    public enum Gender {

        // Sets the gender as unknown.
        Unknown = 0,

        // The user is a male.
        Male = 1,

        // The user is a female.
        Female = 2
    }
}
