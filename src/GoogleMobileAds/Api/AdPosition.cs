using UnityEngine;
using System;

namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Enum for specifying ad positions.
    /// </summary>
    public enum AdPosition {

        // Positions the ad at the top of the screen and centered horizontally.
        Top = 0,

        // Positions the ad at the bottom of the screen and centered horizontally.
        Bottom = 1,

        // Positions the ad at the top left of the screen.
        TopLeft = 2,

        // Positions the ad at the top right of the screen.
        TopRight = 3,

        // Positions the ad at the bottom left of the screen.
        BottomLeft = 4,

        // Positions the ad at the bottom right of the screen.
        BottomRight = 5,

        // Positions the ad in the center of the screen and centered horizontally.
        Center = 6,
        
    }
}
