/*
 * Holds one flat record of flight, position, fuel, payload, lighting, failure, engine, weather and
 * aircraft-design values, meant to be filled in a single native marshalling step. The record has
 * no logic: its meaning rests entirely on the order and size of its fields. Every number is a
 * double and every text field is a 256-character inline buffer. With the default ANSI character
 * set, the record therefore takes 17 × 256 + 156 × 8 = 5600 bytes unmanaged.
 */
using System;
using System.Runtime.InteropServices;

namespace Garlario.Core.Data
{
    /// <summary>
    /// Sequential layout with Pack = 1 puts the fields in declaration order with no padding, so
    /// each offset is a plain running sum. Inserting, removing, resizing or reordering any field
    /// moves every later offset and misreads all the values that follow it.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct SimconnectData
    {
        /// <summary>
        /// ByValTStr stores the text inline rather than as a pointer, holding at most 255
        /// characters plus a terminating null. Title spans offsets 0–255, so the first double
        /// starts at 256.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)] public String Title;

        /// <summary>
        /// Each double takes 8 bytes from offset 256 on: ParkingBrake sits at 264 and Latitude at
        /// 272. Flag-like values such as OnGround or Crash are doubles too, so code reading them
        /// compares numbers, not bools.
        /// </summary>
        public double ParkingBrakeIndicator;
        public double ParkingBrake;
        public double Latitude;
        public double Longitude;
        public double GForce;
        public double GroundSpeed;
        public double AltAgl;
        public double AltAsl;
        public double OnGround;
        public double Vs;
        public double Bank;
        public double Pitch;
        public double Heading;
        public double Airspeed;
        public double Touchdown;
        public double Overspeed;
        public double GearSpeedExceeded;
        public double GearDamaged;
        public double FlapsSpeedExceeded;
        public double FlapsDamaged;
        public double Stall;
        public double Crash;
        public double FuelCenterLevel;
        public double FuelCenter2Level;
        public double FuelCenter3Level;
        public double FuelLeftMainLevel;
        public double FuelLeftAuxLevel;
        public double FuelLeftTipLevel;
        public double FuelRightMainLevel;
        public double FuelRightAuxLevel;
        public double FuelRightTipLevel;
        public double FuelExternal1Level;
        public double FuelExternal2Level;
        public double FuelCenterQuantity;
        public double FuelCenter2Quantity;
        public double FuelCenter3Quantity;
        public double FuelLeftMainQuantity;
        public double FuelLeftAuxQuantity;
        public double FuelLeftTipQuantity;
        public double FuelRightMainQuantity;
        public double FuelRightAuxQuantity;
        public double FuelRightTipQuantity;
        public double FuelExternal1Quantity;
        public double FuelExternal2Quantity;
        public double FuelCenterCapacity;
        public double FuelCenter2Capacity;
        public double FuelCenter3Capacity;
        public double FuelLeftMainCapacity;
        public double FuelLeftAuxCapacity;
        public double FuelLeftTipCapacity;
        public double FuelRightMainCapacity;
        public double FuelRightAuxCapacity;
        public double FuelRightTipCapacity;
        public double FuelExternal1Capacity;
        public double FuelExternal2Capacity;
        public double FuelWeightPerGallon;
        public double PayloadStation1;
        public double PayloadStation2;
        public double PayloadStation3;
        public double PayloadStation4;
        public double PayloadStation5;
        public double PayloadStation6;
        public double PayloadStation7;
        public double PayloadStation8;
        public double PayloadStation9;
        public double PayloadStation10;
        public double PayloadStation11;
        public double PayloadStation12;
        public double PayloadStation13;
        public double PayloadStation14;
        public double PayloadStation15;
        public double PayloadStation16;
        public double PayloadStation17;
        public double PayloadStation18;
        public double PayloadStation19;
        public double PayloadStation20;
        public double PayloadStation21;
        /// <summary>
        /// The fifteen name buffers begin at offset 872, which is 256 + 77 × 8 after the 77 doubles
        /// from ParkingBrakeIndicator to PayloadStation21. There are 21 station values but only 15
        /// names.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)] public String PayloadName1;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)] public String PayloadName2;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)] public String PayloadName3;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)] public String PayloadName4;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)] public String PayloadName5;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)] public String PayloadName6;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)] public String PayloadName7;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)] public String PayloadName8;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)] public String PayloadName9;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)] public String PayloadName10;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)] public String PayloadName11;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)] public String PayloadName12;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)] public String PayloadName13;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)] public String PayloadName14;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)] public String PayloadName15;
        /// <summary>
        /// This starts at 872 + 15 × 256 = 4712, right after the last name buffer.
        /// </summary>
        public double MaxGrossWeight;
        public double TotalWeight;
        public double LandingLight;
        public double BeaconLight;
        public double TaxiLight;
        public double StrobeLight;
        public double SeatbeltSigns;
        public double Autopilot;
        public double FlapsPercent;
        public double WaterRudder;
        public double EngineNumber;
        public double EngineType;

        public double ElevatorPosition;
        public double RudderPosition;
        public double AileronPosition;
        public double GearCenterPosition;
        public double GearLeftPosition;
        public double GearRightPosition;
        public double PartialAirspeed;
        public double PartialAltimeter;
        public double PartialAttitude;
        public double PartialCompass;
        public double PartialElectrical;
        public double PartialAvionincs;
        public double PartialEngine;
        public double PartialFuelIndicator;
        public double PartialHeading;
        public double PartialVs;
        public double PartialPitot;
        public double PartialTurnCoordinator;//bille
        public double PartialVacuum;

        //Commandes de Vol - Trim Tabs
        public double ElevatorTrimPosition;
        public double RudderTrimPosition;
        public double AileronTrimPosition;
        //Engine On
        public double Engine1On;
        public double Engine2On;
        public double Engine3On;
        public double Engine4On;
        public double Engine5On;
        public double Engine6On;
        public double Engine7On;
        public double Engine8On;
        //Engine On Fire
        public double EngineOnFire1;
        public double EngineOnFire2;
        public double EngineOnFire3;
        public double EngineOnFire4;

        //Coolant Reservoir Fail
        public double CoolantReservoir1;
        public double CoolantReservoir2;
        public double CoolantReservoir3;
        public double CoolantReservoir4;


        //Turbocharger Failed
        public double TurbochargerFailed1;
        public double TurbochargerFailed2;
        public double TurbochargerFailed3;
        public double TurbochargerFailed4;

        //Hydraulic Reservoir Failed
        public double HydraulicReservoir1;
        public double HydraulicReservoir2;
        public double HydraulicReservoir3;
        public double HydraulicReservoir4;

        //Throttle Position
        public double ThrottlePosition1;
        public double ThrottlePosition2;
        public double ThrottlePosition3;
        public double ThrottlePosition4;

        public double Simrate;
        public double Slew;
        public double Time;
        public double CrashDetection;
        public double WindVelocity;
        public double WindDirection;
        public double SeaLevelPressure;
        public double Visibility;
        public double Temperature;

        public double DesignSpeedVC;
        public double EmptyWeight;
        public double FuelTotalCapacity;
        /// <summary>
        /// This count is a double like every other number here, so using it as a loop bound or
        /// index needs a conversion to an integer type.
        /// </summary>
        public double PayloadStationCount;
        public double Float;
        public double VisualModelRadius;
        /// <summary>
        /// This is the only text field after the payload names and sits at offset 5328. The two
        /// doubles after it fall at 5584 and 5592, which ends the record at 5600.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)] public String ConActviveFreqIdent;
        public double CircuitElectricEngineOn;
        public double IndicatedAltCalibrated;

    }   
}
