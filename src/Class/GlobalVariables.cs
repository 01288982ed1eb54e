/*
 * Bundles shared state: callbacks for showing speed, chip ID and monitor interval, the switch that
 * turns monitor logging on, and one Relay flag set.
 */
using System;
using Class.Data;

using ADLib;

namespace Class
{
    class GlobalVariables
    {
        public delegate void DelDisplaySpeed(UInt16 speed);
        public delegate void DelDisplayChipId(string chipId);
        public delegate void DelDisplayMonInverval(UInt16 speed);

        public DelDisplaySpeed delDisplaySpeed;
        public DelDisplayChipId delDisplayChipId;
        public DelDisplayMonInverval delDisplayMonInterval;

        public bool gMonLogEnabled;

        public Relay Relay = new Relay();
    }
}
