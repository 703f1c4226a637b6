/*
 * Models an aircraft's fuel load as a table holding a capacity, a quantity and a fill priority for
 * each tank. It spreads a total fuel amount across the tanks and compares that load with per-tank
 * readings carried in a SimconnectData object. Init reads the per-gallon weight and every tank
 * capacity, converts the capacities to weight, then calls Compute. Compute matches the aircraft
 * name against regular expressions to pick a priority family and fills tanks one priority level at
 * a time. The public per-tank properties are thin views over the shared fuelSheet dictionary, so
 * callers and Compute read and write the same table. SC* readings and boolean trackers gather
 * incoming values; ScFuelQuantitiesReady reports when every tracker is set, and Update,
 * PushSCFuelQuantitiesToLoadSheet and CheatDetected turn readings into tank weights or a
 * consistency check.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Garlario.Core.Data;

namespace Garlario.Core.Model
{
    /// <summary>
    /// Holds one load sheet. Build it, then call Init before relying on computed quantities,
    /// because every tank capacity starts at -1 and Compute works on capacities already multiplied
    /// by fuelWeight.
    /// </summary>
    public class LoadSheet
    {
        /// <summary>
        /// Total fuel to place. After Update it is the sum of the tank weights instead. Compute
        /// compares it with capacities that have already been multiplied by fuelWeight, so it is
        /// taken in that same weight unit.
        /// </summary>
        public double fuelQuantity { get; set; } = 0;
        /// <summary>
        /// -1 marks the value as not yet read, and TanksCapacityInitialized tests for it. Every
        /// capacity conversion and every quantity calculation multiplies by this value, so it has
        /// to be set before ConvertTankCapacityFromGallonsToLbs runs.
        /// </summary>
        public double fuelWeight { get; set; } = -1;


        /// <summary>
        /// These strings are the inner-dictionary keys. KEY_CAPACITY must equal
        /// FuelDescriptors.capacity.ToString(), because getFuel and setFuel build keys from the
        /// enum names while FillUp and the priority code use these constants.
        /// </summary>
        private const string KEY_CAPACITY = "capacity";
        private const string KEY_PRIORITY = "priority";

        /// <summary>
        /// The outer key is a FuelLocations name; the inner keys are capacity, quantity and
        /// priority. Priority is stored as a double next to the weights, and a priority of 0 keeps
        /// the tank out of Compute.
        /// </summary>
        private Dictionary<string, Dictionary<string, double>> fuelSheet = new Dictionary<string, Dictionary<string, double>>();
        /// <summary>
        /// The member names are used as dictionary keys through Enum.GetNames and ToString. The
        /// default branch of DefineTankPriority and the tracker properties spell the same keys as
        /// string literals, so renaming a member means renaming those literals too.
        /// </summary>
        private enum FuelLocations { center, center2, center3, left_main, left_aux, left_tip, right_main, right_aux, right_tip, external1, external2 };
        /// <summary>
        /// ToString on these members gives the inner keys "capacity" and "quantity" that
        /// InitFuelTank creates. Priority has no member here and is reached only through
        /// KEY_PRIORITY.
        /// </summary>
        private enum FuelDescriptors { capacity, quantity};
        #region fuel UI values
        /// <summary>
        /// Each Capacity/Quantity pair reads and writes the matching fuelSheet entry, so setting
        /// one of these properties changes the same value that Compute, Update and FillUp change.
        /// Capacities read -1 until Init assigns and converts them.
        /// </summary>
        public double CenterTankCapacity { get { return getFuel(FuelLocations.center, FuelDescriptors.capacity); } set { setFuel(FuelLocations.center, FuelDescriptors.capacity, value); } }
        public double CenterTankQuantity { get { return getFuel(FuelLocations.center, FuelDescriptors.quantity); }  set { setFuel(FuelLocations.center, FuelDescriptors.quantity, value); } }
        public double Center2TankCapacity { get { return getFuel(FuelLocations.center2, FuelDescriptors.capacity); } set { setFuel(FuelLocations.center2, FuelDescriptors.capacity, value); } }
        public double Center2TankQuantity { get { return getFuel(FuelLocations.center2, FuelDescriptors.quantity); } set { setFuel(FuelLocations.center2, FuelDescriptors.quantity, value); } }
        public double Center3TankCapacity { get { return getFuel(FuelLocations.center3, FuelDescriptors.capacity); } set { setFuel(FuelLocations.center3, FuelDescriptors.capacity, value); } }
        public double Center3TankQuantity { get { return getFuel(FuelLocations.center3, FuelDescriptors.quantity); } set { setFuel(FuelLocations.center3, FuelDescriptors.quantity, value); } }

        public double LeftMainTankCapacity { get { return getFuel(FuelLocations.left_main, FuelDescriptors.capacity); } set { setFuel(FuelLocations.left_main, FuelDescriptors.capacity, value); } }
        public double LeftMainTankQuantity { get { return getFuel(FuelLocations.left_main, FuelDescriptors.quantity); } set { setFuel(FuelLocations.left_main, FuelDescriptors.quantity, value); } }
        public double LeftAuxTankCapacity { get { return getFuel(FuelLocations.left_aux, FuelDescriptors.capacity); } set { setFuel(FuelLocations.left_aux, FuelDescriptors.capacity, value); } }
        public double LeftAuxTankQuantity { get { return getFuel(FuelLocations.left_aux, FuelDescriptors.quantity); } set { setFuel(FuelLocations.left_aux, FuelDescriptors.quantity, value); } }
        public double LeftTipTankCapacity { get { return getFuel(FuelLocations.left_tip, FuelDescriptors.capacity); } set { setFuel(FuelLocations.left_tip, FuelDescriptors.capacity, value); } }
        public double LeftTipTankQuantity { get { return getFuel(FuelLocations.left_tip, FuelDescriptors.quantity); } set { setFuel(FuelLocations.left_tip, FuelDescriptors.quantity, value); } }

        public double RightMainTankCapacity { get { return getFuel(FuelLocations.right_main, FuelDescriptors.capacity); } set { setFuel(FuelLocations.right_main, FuelDescriptors.capacity, value); } }
        public double RightMainTankQuantity { get { return getFuel(FuelLocations.right_main, FuelDescriptors.quantity); } set { setFuel(FuelLocations.right_main, FuelDescriptors.quantity, value); } }
        public double RightAuxTankCapacity { get { return getFuel(FuelLocations.right_aux, FuelDescriptors.capacity); } set { setFuel(FuelLocations.right_aux, FuelDescriptors.capacity, value); } }
        public double RightAuxTankQuantity { get { return getFuel(FuelLocations.right_aux, FuelDescriptors.quantity); } set { setFuel(FuelLocations.right_aux, FuelDescriptors.quantity, value); } }
        public double RightTipTankCapacity { get { return getFuel(FuelLocations.right_tip, FuelDescriptors.capacity); } set { setFuel(FuelLocations.right_tip, FuelDescriptors.capacity, value); } }
        public double RightTipTankQuantity { get { return getFuel(FuelLocations.right_tip, FuelDescriptors.quantity); } set { setFuel(FuelLocations.right_tip, FuelDescriptors.quantity, value); } }

        public double External1TankCapacity { get { return getFuel(FuelLocations.external1, FuelDescriptors.capacity); } set { setFuel(FuelLocations.external1, FuelDescriptors.capacity, value); } }
        public double External1TankQuantity { get { return getFuel(FuelLocations.external1, FuelDescriptors.quantity); } set { setFuel(FuelLocations.external1, FuelDescriptors.quantity, value); } }
        public double External2TankCapacity { get { return getFuel(FuelLocations.external2, FuelDescriptors.capacity); } set { setFuel(FuelLocations.external2, FuelDescriptors.capacity, value); } }
        public double External2TankQuantity { get { return getFuel(FuelLocations.external2, FuelDescriptors.quantity); } set { setFuel(FuelLocations.external2, FuelDescriptors.quantity, value); } }

        /// <summary>
        /// Indexes both levels directly, so it throws KeyNotFoundException if an enum name ever
        /// differs from the keys made in the constructor and InitFuelTank.
        /// </summary>
        private double getFuel(FuelLocations location, FuelDescriptors descriptor)
        {
            return fuelSheet[location.ToString()][descriptor.ToString()];
        }
        /// <summary>
        /// Returns the value it assigned; the property setters ignore it.
        /// </summary>
        private double setFuel(FuelLocations location, FuelDescriptors descriptor, double someValue)
        {
            return fuelSheet[location.ToString()][descriptor.ToString()] = someValue;
        }


        #endregion

        #region input fuelQuantity from simVar

        /// <summary>
        /// Raw per-tank readings. PushSCFuelQuantitiesToLoadSheet multiplies them by fuelWeight;
        /// unlike Update, that path adds no unusable capacity.
        /// </summary>
        public double SCTotalQuantity { get; set; } = 0;
        public double SCCenterQuantity { get; set; } = 0;
        public double SCCenter2Quantity{ get; set; } = 0;
        public double SCCenter3Quantity{ get; set; } = 0;
        public double SCLeftMainQuantity{ get; set; } = 0;
        public double SCLeftAuxQuantity{ get; set; } = 0;
        public double SCLeftTipQuantity { get; set; } = 0;
        public double SCRightMainQuantity{ get; set; } = 0;
        public double SCRightAuxQuantity{ get; set; } = 0;
        public double SCRightTipQuantity{ get; set; } = 0;
        public double SCExternal1Quantity{ get; set; } = 0;
        public double SCExternal2Quantity { get; set; } = 0;

        /// <summary>
        /// Holds one flag per FuelLocations name plus "total", twelve in all, each created false in
        /// the constructor. ScFuelQuantitiesReady needs all twelve to be true.
        /// </summary>
        private Dictionary<string, bool> fuelQuantitySimVarTrackers = new Dictionary<string, bool>();

        /// <summary>
        /// Each tracker property indexes the dictionary by a literal key, which must match a key
        /// added in the constructor or access throws.
        /// </summary>
        public bool TrackerTotal { get { return fuelQuantitySimVarTrackers["total"]; } set { fuelQuantitySimVarTrackers["total"] = value; } }
        public bool TrackerCenter { get { return fuelQuantitySimVarTrackers["center"]; } set { fuelQuantitySimVarTrackers["center"] = value; } }
        public bool TrackerCenter2 { get { return fuelQuantitySimVarTrackers["center2"]; } set { fuelQuantitySimVarTrackers["center2"] = value; } }
        public bool TrackerCenter3 { get { return fuelQuantitySimVarTrackers["center3"]; } set { fuelQuantitySimVarTrackers["center3"] = value; } }
        public bool TrackerLeftMain { get { return fuelQuantitySimVarTrackers["left_main"]; } set { fuelQuantitySimVarTrackers["left_main"] = value; } }
        public bool TrackerLeftAux { get { return fuelQuantitySimVarTrackers["left_aux"]; } set { fuelQuantitySimVarTrackers["left_aux"] = value; } }
        public bool TrackerLeftTip { get { return fuelQuantitySimVarTrackers["left_tip"]; } set { fuelQuantitySimVarTrackers["left_tip"] = value; } }
        public bool TrackerRightMain { get { return fuelQuantitySimVarTrackers["right_main"]; } set { fuelQuantitySimVarTrackers["right_main"] = value; } }
        public bool TrackerRightAux { get { return fuelQuantitySimVarTrackers["right_aux"]; } set { fuelQuantitySimVarTrackers["right_aux"] = value; } }
        public bool TrackerRightTip { get { return fuelQuantitySimVarTrackers["right_tip"]; } set { fuelQuantitySimVarTrackers["right_tip"] = value; } }
        public bool TrackerExternal1 { get { return fuelQuantitySimVarTrackers["external1"]; } set { fuelQuantitySimVarTrackers["external1"] = value; } }
        public bool TrackerExternal2 { get { return fuelQuantitySimVarTrackers["external2"]; } set { fuelQuantitySimVarTrackers["external2"] = value; } }

        /// <summary>
        /// Update and CheatDetected add these to the raw readings before multiplying by fuelWeight.
        /// They are therefore in the unit of those readings, not in weight.
        /// </summary>
        public double CenterTankUnusableCapacity { get; set; } = 0;
        public double Center2TankUnusableCapacity { get; set; } = 0;
        public double Center3TankUnusableCapacity { get; set; } = 0;
        public double LeftMainTankUnusableCapacity { get; set; } = 0;
        public double LeftAuxTankUnusableCapacity { get; set; } = 0;
        public double LeftTipTankUnusableCapacity { get; set; } = 0;
        public double RightMainTankUnusableCapacity { get; set; } = 0;
        public double RightAuxTankUnusableCapacity { get; set; } = 0;
        public double RightTipTankUnusableCapacity { get; set; } = 0;
        public double External1TankUnusableCapacity { get; set; } = 0;
        public double External2TankUnusableCapacity { get; set; } = 0;

        #endregion


        /// <summary>
        /// Creates a table entry and a false tracker for every FuelLocations member, so every later
        /// lookup by a location name finds its key.
        /// </summary>
        public LoadSheet()
        {
            // "total" has no FuelLocations member, so it is added outside the loop.
            fuelQuantitySimVarTrackers.Add("total", false);

            // Enum.GetNames returns the names in declaration order, which is the order the tanks
            // are added to both dictionaries.
            foreach (string tank in Enum.GetNames(typeof(FuelLocations)))
            {
                //initialize dicos
                fuelSheet.Add(tank, InitFuelTank());

                //initialize bools
                fuelQuantitySimVarTrackers.Add(tank, false);
            }
        }

        /// <summary>
        /// Capacity -1 is the not-yet-loaded marker that TanksCapacityInitialized tests, and
        /// quantity starts at 0. Priority 0 leaves the tank out of Compute until DefineTankPriority
        /// assigns a level. Each call returns a new dictionary, so no two tanks share inner state.
        /// </summary>
        private Dictionary<string, double> InitFuelTank()
        {
            return new Dictionary<string, double>() { { KEY_CAPACITY, -1 }, { "quantity", 0 }, { KEY_PRIORITY, 0 } };
        }

        /// <summary>
        /// Order matters here. fuelWeight is read first because the conversion uses it, capacities
        /// are assigned before they are converted, and fuelQuantity is set before Compute reads it.
        /// Example: a 50-gallon tank at a weight of 6 per gallon becomes a capacity of 300 before
        /// the fuel is distributed.
        /// </summary>
        public void Init(SimconnectData scData, Plane plane)
        {
            fuelWeight = scData.FuelWeightPerGallon;
            CenterTankCapacity      = scData.FuelCenterCapacity;
            Center2TankCapacity     = scData.FuelCenter2Capacity;
            Center3TankCapacity     = scData.FuelCenter3Capacity;
            LeftMainTankCapacity    = scData.FuelLeftMainCapacity;
            LeftAuxTankCapacity     = scData.FuelLeftAuxCapacity;
            LeftTipTankCapacity     = scData.FuelLeftTipCapacity;
            RightMainTankCapacity   = scData.FuelRightMainCapacity;
            RightAuxTankCapacity    = scData.FuelRightAuxCapacity;
            RightTipTankCapacity    = scData.FuelRightTipCapacity;
            External1TankCapacity   = scData.FuelExternal1Capacity;
            External2TankCapacity   = scData.FuelExternal2Capacity;

            // Runs once per Init. The conversion multiplies in place, so a second run on the same
            // capacities would multiply by fuelWeight again.
            ConvertTankCapacityFromGallonsToLbs();

            // Compute distributes this amount; the model name chooses the priority family that
            // decides the order of the tanks.
            fuelQuantity = plane.Fuel;
            Compute(plane.Model.Name);

            // Prints the resulting table to the console.
            DisplaySheet();
        }

        //compute fuel distribution per tank
        public void Compute(string scAircraft)
        {
            // Works through priority levels in ascending order, all drawing on one shared
            // remainder. Level 1 takes what it can hold, what is left passes to level 2, and so
            // on. Tanks at priority 0 are never visited. Quantities of tanks that are not reached
            // keep their earlier values. Fuel still left after the last level is not placed in any
            // tank.
            double fuelToDispatch = fuelQuantity;

            //sets tanks priority
            DefineTankPriority(scAircraft);

            // The loop runs up to the largest priority number assigned. If every tank is still at
            // 0, the bound is 0 and no fuel is placed. Example: mains of 300 each at level 1, aux
            // tanks of 200 each at level 2, a center of 2000 at level 3, and 1500 to place. Level
            // 1's share of 750 fills both mains, leaving 900. Level 2's share of 450 fills both
            // aux tanks, leaving 500. The center gets 500.
            for (int priority = 1; priority <= GetLowestPriority(); priority++)
            {
                //get all tanks corresponding to the given priority
                Dictionary<string,double> currentTanksList = GetTanksByPriority(priority);

                // The list is a copy from GetTanksByPriority, so removing handled tanks leaves
                // fuelSheet intact. Each pass removes at least one tank, because the smallest
                // capacity is either below the share, in which case that tank is filled, or not,
                // in which case every tank is served. That is why the loop ends.
                while (currentTanksList.Count > 0)
                {

                    // The share is recomputed on each pass, because filled tanks leave the list
                    // and their capacity leaves the remainder. Example: 900 remaining over three
                    // tanks gives 300 each.
                    double fuelToDispatchPerTank = fuelToDispatch / currentTanksList.Count;
                    // If even the smallest tank cannot hold an even share, the small tanks are
                    // topped off first and the remainder is shared again on the next pass.
                    double smallerTankSize = GetSmallerTankSize(currentTanksList);

                    if (fuelToDispatchPerTank > smallerTankSize)
                    {
                        // The tanks are visited in ascending order of capacity. OrderBy buffers
                        // the list when enumeration starts, so removing entries inside the loop
                        // does not disturb it. The comparison uses the share computed before the
                        // loop. Example: capacities 100 and 400 with 800 to place give a share of
                        // 400, and only the 100 tank fills (700 left). The next pass gives the 400
                        // tank a share of 700, so it fills as well, and 300 moves on to the next
                        // level.
                        foreach (KeyValuePair<string, double> kv in currentTanksList.OrderBy(key => key.Value))
                        {
                            if (kv.Value < fuelToDispatchPerTank)
                            {
                                // Sets the tank to full capacity and subtracts that capacity from
                                // the remainder, so later shares come only from fuel not yet
                                // placed.
                                FillUp(kv.Key);
                                fuelToDispatch -= kv.Value;
                                currentTanksList.Remove(kv.Key);
                            }
                        }
                    } else
                    {
                        // ToList takes a snapshot so entries can be removed while iterating. Every
                        // tank left here gets the same share, which even the smallest can hold,
                        // and the remainder drops by one share per tank, ending near zero.
                        foreach (KeyValuePair<string, double> kv in currentTanksList.ToList())
                        {
                            // AddFuel assigns rather than adds, so the tank's earlier quantity is
                            // replaced by the share.
                            AddFuel(kv.Key, fuelToDispatchPerTank);
                            fuelToDispatch -= fuelToDispatchPerTank;
                            currentTanksList.Remove(kv.Key);
                        }
                    }
                }
            }
        }

        public bool TanksCapacityInitialized()
        {
            // Returns false while any tank capacity or fuelWeight still equals -1, the starting
            // value from InitFuelTank and the field initializer. The test is exact equality on
            // doubles, so only the untouched marker counts as uninitialized.
            if (LeftAuxTankCapacity == -1 ||
            LeftMainTankCapacity == -1 ||
            LeftTipTankCapacity == -1 ||
            RightMainTankCapacity == -1 ||
            RightAuxTankCapacity == -1 ||
            RightTipTankCapacity == -1 ||
            CenterTankCapacity == -1 ||
            Center2TankCapacity == -1 ||
            Center3TankCapacity == -1 ||
            External1TankCapacity == -1 ||
            External2TankCapacity == -1 ||
            fuelWeight == -1) return false;
            else return true;
        }

        public void ConvertTankCapacityFromGallonsToLbs()
        {
            // Multiplies each capacity by fuelWeight in place through the property setters.
            // Example: 40 with a fuelWeight of 6 becomes 240. Nothing records whether a value is
            // already converted, so each call scales all eleven again.
            CenterTankCapacity      *= fuelWeight;
            Center2TankCapacity     *= fuelWeight;
            Center3TankCapacity     *= fuelWeight;
            LeftMainTankCapacity    *= fuelWeight;
            LeftAuxTankCapacity     *= fuelWeight;
            LeftTipTankCapacity     *= fuelWeight;
            RightMainTankCapacity   *= fuelWeight;
            RightAuxTankCapacity    *= fuelWeight;
            RightTipTankCapacity    *= fuelWeight;
            External1TankCapacity   *= fuelWeight;
            External2TankCapacity   *= fuelWeight;
        }

        public bool CheatDetected(SimconnectData scData)
        {
            // Adds each raw tank reading to that tank's unusable amount, both in reading units,
            // and sums all eleven tanks. The sum is then converted with fuelWeight and compared
            // with fuelQuantity.
            var total = scData.FuelCenterQuantity + CenterTankUnusableCapacity +
            scData.FuelCenter2Quantity + Center2TankUnusableCapacity +
            scData.FuelCenter3Quantity + Center3TankUnusableCapacity +
            scData.FuelLeftMainQuantity + LeftMainTankUnusableCapacity +
            scData.FuelLeftAuxQuantity + LeftAuxTankUnusableCapacity +
            scData.FuelLeftTipQuantity + LeftTipTankUnusableCapacity +
            scData.FuelRightMainQuantity + RightMainTankUnusableCapacity +
            scData.FuelRightAuxQuantity + RightAuxTankUnusableCapacity +
            scData.FuelRightTipQuantity + RightTipTankUnusableCapacity +
            scData.FuelExternal1Quantity + External1TankUnusableCapacity +
            scData.FuelExternal2Quantity + External2TankUnusableCapacity;
            
            // Both sides are rounded to two decimals, so differences smaller than that do not
            // change the result.
            var total2 = Math.Round(total * fuelWeight, 2);
            var fq2 = Math.Round(fuelQuantity, 2);
            // Any amount above the loaded quantity returns true; there is no tolerance on this
            // side. Example with fuelWeight 6 and fuelQuantity 1000: 170 in the tanks gives 1020,
            // which returns true.
            if (total2 > fq2)
            {
                //fueltanks contain more than what was loaded, cheater!
                return true;
            } else if (total2 < fq2 * 0.95) //tolerance for boarding consumption 
            {
                //fueltanks contain less than what was loaded, cheater!
                return true;
            }
            // Results from 95% up to 100% of the loaded amount are consistent. Example: 160 gives
            // 960, which is neither above 1000 nor below 950, so the call returns false. 150 gives
            // 900, which is below 950 and returns true. Because Update overwrites fuelQuantity,
            // the comparison uses whichever of Init or Update last set it.
            return false;
        }

        public void Update(SimconnectData scData)
        {
            // Replaces every tank quantity with its reading plus its unusable amount, times
            // fuelWeight. Capacities are left untouched.
            CenterTankQuantity = (scData.FuelCenterQuantity + CenterTankUnusableCapacity) * fuelWeight;
            Center2TankQuantity = (scData.FuelCenter2Quantity + Center2TankUnusableCapacity) * fuelWeight;
            Center3TankQuantity = (scData.FuelCenter3Quantity + Center3TankUnusableCapacity) * fuelWeight;
            LeftMainTankQuantity = (scData.FuelLeftMainQuantity + LeftMainTankUnusableCapacity) * fuelWeight;
            LeftAuxTankQuantity = (scData.FuelLeftAuxQuantity + LeftAuxTankUnusableCapacity) * fuelWeight;
            LeftTipTankQuantity = (scData.FuelLeftTipQuantity + LeftTipTankUnusableCapacity) * fuelWeight;
            RightMainTankQuantity = (scData.FuelRightMainQuantity + RightMainTankUnusableCapacity) * fuelWeight;
            RightAuxTankQuantity = (scData.FuelRightAuxQuantity + RightAuxTankUnusableCapacity) * fuelWeight;
            RightTipTankQuantity = (scData.FuelRightTipQuantity + RightTipTankUnusableCapacity) * fuelWeight;
            External1TankQuantity = (scData.FuelExternal1Quantity + External1TankUnusableCapacity) * fuelWeight;
            External2TankQuantity = (scData.FuelExternal2Quantity + External2TankUnusableCapacity) * fuelWeight;
            // Reads back through the getters the values just written and sums all eleven tanks.
            // After this call fuelQuantity reflects the readings, not the amount Init was given.
            fuelQuantity = CenterTankQuantity + Center2TankQuantity + Center3TankQuantity +
                LeftMainTankQuantity + LeftAuxTankQuantity + LeftTipTankQuantity + RightMainTankQuantity +
                RightAuxTankQuantity + RightTipTankQuantity + External1TankQuantity + External2TankQuantity;
        }

        public void PushSCFuelQuantitiesToLoadSheet()
        {
            // Converts the collected SC* readings to weight and writes them over the tank
            // quantities. Unlike Update, it adds no unusable capacity and does not change
            // fuelQuantity.
            CenterTankQuantity = SCCenterQuantity * fuelWeight;
            Center2TankQuantity = SCCenter2Quantity * fuelWeight;
            Center3TankQuantity = SCCenter3Quantity * fuelWeight;
            LeftMainTankQuantity = SCLeftMainQuantity * fuelWeight;
            LeftAuxTankQuantity = SCLeftAuxQuantity * fuelWeight;
            LeftTipTankQuantity = SCLeftTipQuantity * fuelWeight;
            RightMainTankQuantity = SCRightMainQuantity * fuelWeight;
            RightAuxTankQuantity = SCRightAuxQuantity * fuelWeight;
            RightTipTankQuantity = SCRightTipQuantity * fuelWeight;
            External1TankQuantity = SCExternal1Quantity * fuelWeight;
            External2TankQuantity = SCExternal2Quantity * fuelWeight;
        }

        public bool ScFuelQuantitiesReady()
        {
            // Works as a one-shot latch. It returns true only when all twelve trackers are true,
            // and then clears them all, so the next true result needs every flag set again. If any
            // flag is false, every flag keeps its value and the result is false.
            bool ret = false;

            if (TrackerCenter &&
                TrackerCenter2 &&
                TrackerCenter3 &&
                TrackerExternal1 &&
                TrackerExternal2 &&
                TrackerLeftAux &&
                TrackerLeftMain &&
                TrackerLeftTip &&
                TrackerRightAux &&
                TrackerRightMain &&
                TrackerRightTip &&
                TrackerTotal)
            {
                // The chained assignment writes false to each tracker through its setter.
                TrackerCenter = TrackerCenter2 = TrackerCenter3 =
                    TrackerExternal1 = TrackerExternal2 = TrackerLeftAux =
                TrackerLeftMain = TrackerLeftTip = TrackerRightAux =
                TrackerRightMain = TrackerRightTip = TrackerTotal = false;
                ret= true;
            }
            return ret;
        }

        public int GetTotalCapacity() 
        {
            // Sums the eleven capacities and rounds the total with Convert.ToInt32, which sends
            // halves to the even integer: 1200.5 becomes 1200 and 1201.5 becomes 1202. It throws
            // OverflowException outside the int range. Capacities still at -1 are added as they
            // stand.
            return Convert.ToInt32(
            CenterTankCapacity +
            Center2TankCapacity +
            Center3TankCapacity +
            LeftAuxTankCapacity +
            LeftMainTankCapacity +
            LeftTipTankCapacity +
            RightAuxTankCapacity +
            RightMainTankCapacity +
            RightTipTankCapacity +
            External1TankCapacity +
            External2TankCapacity);
        }

        private void FillUp(string tankName)
        {
            // Copies capacity into quantity. When Init has run, this is the converted capacity.
            fuelSheet[tankName]["quantity"] = fuelSheet[tankName][KEY_CAPACITY];
        }
        
        private void AddFuel(string tankName, double qty)
        {
            // Assigns qty as the tank's quantity, replacing any earlier value rather than adding
            // to it.
            fuelSheet[tankName]["quantity"] = qty;
        }

        private void DefineTankPriority(string planeName)
        {
            // Maps the family number to fixed levels. Lower numbers fill first, and tanks that
            // share a level split the fuel evenly in Compute. A tank that a family does not name
            // keeps its current priority, which is 0 on a new LoadSheet, so that tank gets no
            // fuel. No priority is reset here, so a later call for a different family keeps levels
            // set earlier for tanks the new family leaves out.
            switch (GetTankPriorityFamily(planeName))
            {
                // Only the two mains take part, as a single level.
                case 1:
                    //single or multi
                    //cj4     LongitudeDLC
                    fuelSheet[FuelLocations.left_main.ToString()][KEY_PRIORITY] = 1;
                    fuelSheet[FuelLocations.right_main.ToString()][KEY_PRIORITY] = 1;
                    break;
                // Three levels: mains, then aux, then center. The center gets fuel only after all
                // four wing tanks are full.
                case 2:
                    //single or multi
                    //airbus a320
                    fuelSheet[FuelLocations.left_main.ToString()][KEY_PRIORITY] = 1;
                    fuelSheet[FuelLocations.right_main.ToString()][KEY_PRIORITY] = 1;
                    fuelSheet[FuelLocations.left_aux.ToString()][KEY_PRIORITY] = 2;
                    fuelSheet[FuelLocations.right_aux.ToString()][KEY_PRIORITY] = 2;
                    fuelSheet[FuelLocations.center.ToString()][KEY_PRIORITY] = 3;
                    break;
                // Four levels: mains and aux together, then center, then tips, then center2.
                case 3:
                    //single or multi
                    //boeing 747-8i(asobo)
                    fuelSheet[FuelLocations.left_main.ToString()][KEY_PRIORITY] = 1;
                    fuelSheet[FuelLocations.right_main.ToString()][KEY_PRIORITY] = 1;
                    fuelSheet[FuelLocations.left_aux.ToString()][KEY_PRIORITY] = 1;
                    fuelSheet[FuelLocations.right_aux.ToString()][KEY_PRIORITY] = 1;
                    fuelSheet[FuelLocations.center.ToString()][KEY_PRIORITY] = 2;
                    fuelSheet[FuelLocations.left_tip.ToString()][KEY_PRIORITY] = 3;
                    fuelSheet[FuelLocations.right_tip.ToString()][KEY_PRIORITY] = 3;
                    fuelSheet[FuelLocations.center2.ToString()][KEY_PRIORITY] = 4;
                    break;
                // Mains first, then the center once both mains are full.
                case 4:
                    //single or multi
                    //boeing 787, airbus h145,  crj550,    crj700er,   crj900,  crj1000,    uh-1h,  B738_MAX
                    //                            which have center tank
                    fuelSheet[FuelLocations.left_main.ToString()][KEY_PRIORITY] = 1;
                    fuelSheet[FuelLocations.right_main.ToString()][KEY_PRIORITY] = 1;
                    fuelSheet[FuelLocations.center.ToString()][KEY_PRIORITY] = 2;
                    break;
                // The four wing tanks share one level and split the fuel evenly until the smallest
                // one is full.
                case 5:
                    //single or multi
                    // kingair      da62        EMB 110          short sc7      kingair c90   Draco X
                    fuelSheet[FuelLocations.left_main.ToString()][KEY_PRIORITY] = 1;
                    fuelSheet[FuelLocations.right_main.ToString()][KEY_PRIORITY] = 1;
                    fuelSheet[FuelLocations.left_aux.ToString()][KEY_PRIORITY] = 1;
                    fuelSheet[FuelLocations.right_aux.ToString()][KEY_PRIORITY] = 1;
                    break;
                // Only the center tank takes fuel; every other tank stays at priority 0.
                case 6:
                    //single with center tank
                    // dr400   dv20   icon A5
                    //                  which have center tank
                    fuelSheet[FuelLocations.center.ToString()][KEY_PRIORITY] = 1;
                    break;
                case 7:
                    //single with center tank
                    // Extra 330
                    //                  which have center tank
                    fuelSheet[FuelLocations.left_main.ToString()][KEY_PRIORITY] = 1;
                    fuelSheet[FuelLocations.right_main.ToString()][KEY_PRIORITY] = 1;
                    fuelSheet[FuelLocations.center2.ToString()][KEY_PRIORITY] = 1;
                    break;
                // center2 fills before center.
                case 8:
                    //single with center tank
                    // SuperPitts
                    //                  which have center tank
                    fuelSheet[FuelLocations.center2.ToString()][KEY_PRIORITY] = 1;
                    fuelSheet[FuelLocations.center.ToString()][KEY_PRIORITY] = 2;
                    break;
                case 9:
                    //single with center tank
                    // cap10    pitts
                    //                  which have center tank
                    fuelSheet[FuelLocations.center.ToString()][KEY_PRIORITY] = 1;
                    fuelSheet[FuelLocations.center2.ToString()][KEY_PRIORITY] = 1;
                    break;

                // Fills center2 and center3 first, then center, and the mains last at level 3.
                case 10:
                    //single, 2 center
                    //boeing F/A 18E
                    fuelSheet[FuelLocations.left_main.ToString()][KEY_PRIORITY] = 3;
                    fuelSheet[FuelLocations.right_main.ToString()][KEY_PRIORITY] = 3;
                    fuelSheet[FuelLocations.center.ToString()][KEY_PRIORITY] = 2;
                    fuelSheet[FuelLocations.center2.ToString()][KEY_PRIORITY] = 1;
                    fuelSheet[FuelLocations.center3.ToString()][KEY_PRIORITY] = 1;
                    break;

                case 11:
                    //multi, without tips
                    //da62    a330-300 inibuilds beluga
                    fuelSheet[FuelLocations.left_main.ToString()][KEY_PRIORITY] = 1;
                    fuelSheet[FuelLocations.right_main.ToString()][KEY_PRIORITY] = 1;
                    fuelSheet[FuelLocations.left_aux.ToString()][KEY_PRIORITY] = 2;
                    fuelSheet[FuelLocations.right_aux.ToString()][KEY_PRIORITY] = 2;
                    break;

                case 12:
                    //multi
                    //c-17
                    fuelSheet[FuelLocations.left_main.ToString()][KEY_PRIORITY] = 1;
                    fuelSheet[FuelLocations.right_main.ToString()][KEY_PRIORITY] = 1;
                    fuelSheet[FuelLocations.left_aux.ToString()][KEY_PRIORITY] = 1;
                    fuelSheet[FuelLocations.right_aux.ToString()][KEY_PRIORITY] = 1;
                    fuelSheet[FuelLocations.center.ToString()][KEY_PRIORITY] = 2;
                    break;
                // The aux tanks fill before the mains, the reverse of most families here.
                case 13:
                    //multi
                    //g58  CL415       
                    fuelSheet[FuelLocations.left_aux.ToString()][KEY_PRIORITY] = 1;
                    fuelSheet[FuelLocations.right_aux.ToString()][KEY_PRIORITY] = 1;
                    fuelSheet[FuelLocations.left_main.ToString()][KEY_PRIORITY] = 2;
                    fuelSheet[FuelLocations.right_main.ToString()][KEY_PRIORITY] = 2;
                    break;
                case 14:
                    //multi with center
                    //DC3
                    fuelSheet[FuelLocations.left_main.ToString()][KEY_PRIORITY] = 1;
                    fuelSheet[FuelLocations.right_main.ToString()][KEY_PRIORITY] = 1;
                    fuelSheet[FuelLocations.center2.ToString()][KEY_PRIORITY] = 1;
                    fuelSheet[FuelLocations.center.ToString()][KEY_PRIORITY] = 1;
                    break;
                case 15:
                    //multi without tips
                    //learjet and Mitsu
                    fuelSheet[FuelLocations.left_main.ToString()][KEY_PRIORITY] = 1;
                    fuelSheet[FuelLocations.right_main.ToString()][KEY_PRIORITY] = 1;
                    fuelSheet[FuelLocations.left_aux.ToString()][KEY_PRIORITY] = 1;
                    fuelSheet[FuelLocations.right_aux.ToString()][KEY_PRIORITY] = 1;
                    fuelSheet[FuelLocations.center.ToString()][KEY_PRIORITY] = 1;
                    break;
                // The two centers share level 1, and the mains follow at level 2.
                case 16:
                    //mono + aux with center, without tips
                    //L-39 DHC-6 twin otter
                    fuelSheet[FuelLocations.center.ToString()][KEY_PRIORITY] = 1;
                    fuelSheet[FuelLocations.center2.ToString()][KEY_PRIORITY] = 1;
                    fuelSheet[FuelLocations.left_main.ToString()][KEY_PRIORITY] = 2;
                    fuelSheet[FuelLocations.right_main.ToString()][KEY_PRIORITY] = 2;
                    break;
                // external1 sits between the mains and the three center tanks, which share level
                // 3.
                case 17:
                    //multi
                    //IBA321             a400m
                    fuelSheet[FuelLocations.left_main.ToString()][KEY_PRIORITY] = 1;
                    fuelSheet[FuelLocations.right_main.ToString()][KEY_PRIORITY] = 1;
                    fuelSheet[FuelLocations.external1.ToString()][KEY_PRIORITY] = 2;
                    fuelSheet[FuelLocations.center.ToString()][KEY_PRIORITY] = 3;
                    fuelSheet[FuelLocations.center2.ToString()][KEY_PRIORITY] = 3;
                    fuelSheet[FuelLocations.center3.ToString()][KEY_PRIORITY] = 3;
                    break;
                // Four levels: aux, tips, mains, then center.
                case 18:
                    //multi
                    //a400m (probably similar to other planes with tips tanks at the same priority as main
                    fuelSheet[FuelLocations.left_aux.ToString()][KEY_PRIORITY] = 1;
                    fuelSheet[FuelLocations.right_aux.ToString()][KEY_PRIORITY] = 1;
                    fuelSheet[FuelLocations.left_tip.ToString()][KEY_PRIORITY] = 2;
                    fuelSheet[FuelLocations.right_tip.ToString()][KEY_PRIORITY] = 2;
                    fuelSheet[FuelLocations.left_main.ToString()][KEY_PRIORITY] = 3;
                    fuelSheet[FuelLocations.right_main.ToString()][KEY_PRIORITY] = 3;
                    fuelSheet[FuelLocations.center.ToString()][KEY_PRIORITY] = 4;
                    break;
                case 19:
                    //multi
                    // iniBuilds 330-200
                    fuelSheet[FuelLocations.left_main.ToString()][KEY_PRIORITY] = 1;
                    fuelSheet[FuelLocations.right_main.ToString()][KEY_PRIORITY] = 1;
                    fuelSheet[FuelLocations.left_aux.ToString()][KEY_PRIORITY] = 2;
                    fuelSheet[FuelLocations.right_aux.ToString()][KEY_PRIORITY] = 2;
                    fuelSheet[FuelLocations.center.ToString()][KEY_PRIORITY] = 3;
                    break;
                case 20:
                    //multi and mono
                    //A36      Baron58P       A2a piper pa-24-250
                    fuelSheet[FuelLocations.left_main.ToString()][KEY_PRIORITY] = 1;
                    fuelSheet[FuelLocations.right_main.ToString()][KEY_PRIORITY] = 1;
                    fuelSheet[FuelLocations.left_tip.ToString()][KEY_PRIORITY] = 1;
                    fuelSheet[FuelLocations.right_tip.ToString()][KEY_PRIORITY] = 1;
                    break;

                case 21:
                    //multi
                    //310r         
                    fuelSheet[FuelLocations.left_main.ToString()][KEY_PRIORITY] = 1;
                    fuelSheet[FuelLocations.right_main.ToString()][KEY_PRIORITY] = 1;
                    fuelSheet[FuelLocations.external1.ToString()][KEY_PRIORITY] = 1;
                    fuelSheet[FuelLocations.external2.ToString()][KEY_PRIORITY] = 1;
                    break;

                // Only the left main takes fuel, so the right main stays empty whatever its
                // capacity.
                case 22:
                    //mono with asym left tank
                    // Icon A5    r66
                    fuelSheet[FuelLocations.left_main.ToString()][KEY_PRIORITY] = 1;
                    break;

                case 23:
                    //multi but weird 
                    //747-8F    
                    fuelSheet[FuelLocations.left_main.ToString()][KEY_PRIORITY] = 1;
                    fuelSheet[FuelLocations.right_main.ToString()][KEY_PRIORITY] = 1;
                    fuelSheet[FuelLocations.left_aux.ToString()][KEY_PRIORITY] = 1;
                    fuelSheet[FuelLocations.right_aux.ToString()][KEY_PRIORITY] = 1;
                    fuelSheet[FuelLocations.center.ToString()][KEY_PRIORITY] = 2;
                    fuelSheet[FuelLocations.left_tip.ToString()][KEY_PRIORITY] = 3;
                    fuelSheet[FuelLocations.right_tip.ToString()][KEY_PRIORITY] = 3;
                    break;
                case 24:
                    //multi weird
                    //HU-16     G-111  
                    fuelSheet[FuelLocations.left_main.ToString()][KEY_PRIORITY] = 1;
                    fuelSheet[FuelLocations.right_main.ToString()][KEY_PRIORITY] = 1;
                    fuelSheet[FuelLocations.left_aux.ToString()][KEY_PRIORITY] = 1;
                    fuelSheet[FuelLocations.right_aux.ToString()][KEY_PRIORITY] = 1;
                    fuelSheet[FuelLocations.external1.ToString()][KEY_PRIORITY] = 1;
                    fuelSheet[FuelLocations.external2.ToString()][KEY_PRIORITY] = 1;
                    break;
                // Three levels: mains, then center, then center2 and center3 together.
                case 25:
                    //multiple special case
                    //737-900er
                    fuelSheet[FuelLocations.left_main.ToString()][KEY_PRIORITY] = 1;
                    fuelSheet[FuelLocations.right_main.ToString()][KEY_PRIORITY] = 1;
                    fuelSheet[FuelLocations.center.ToString()][KEY_PRIORITY] = 2;
                    fuelSheet[FuelLocations.center2.ToString()][KEY_PRIORITY] = 3;
                    fuelSheet[FuelLocations.center3.ToString()][KEY_PRIORITY] = 3;
                    break;
                case 26:
                    //mono weird
                    //Aerostar 600    Extra 330   ford trimotor     MXS-R     edge 540
                    fuelSheet[FuelLocations.left_main.ToString()][KEY_PRIORITY] = 1;
                    fuelSheet[FuelLocations.right_main.ToString()][KEY_PRIORITY] = 1;
                    fuelSheet[FuelLocations.center.ToString()][KEY_PRIORITY] = 1;
                    break;
                case 27:
                    //mono weird
                    //Cap-4 bell 407
                    fuelSheet[FuelLocations.center.ToString()][KEY_PRIORITY] = 1;
                    fuelSheet[FuelLocations.center2.ToString()][KEY_PRIORITY] = 2;
                    break;
                case 28:
                    //multi
                    //ch47    v22    
                    fuelSheet[FuelLocations.left_main.ToString()][KEY_PRIORITY] = 1;
                    fuelSheet[FuelLocations.right_main.ToString()][KEY_PRIORITY] = 1;
                    fuelSheet[FuelLocations.left_aux.ToString()][KEY_PRIORITY] = 1;
                    fuelSheet[FuelLocations.right_aux.ToString()][KEY_PRIORITY] = 1;
                    fuelSheet[FuelLocations.left_tip.ToString()][KEY_PRIORITY] = 1;
                    fuelSheet[FuelLocations.right_tip.ToString()][KEY_PRIORITY] = 1;
                    break;
                // Five levels, the most of any named family. external1 is filled last.
                case 29:
                    //multi with center
                    //fueltanks_a310
                    fuelSheet[FuelLocations.left_main.ToString()][KEY_PRIORITY] = 1;
                    fuelSheet[FuelLocations.right_main.ToString()][KEY_PRIORITY] = 1;
                    fuelSheet[FuelLocations.left_aux.ToString()][KEY_PRIORITY] = 2;
                    fuelSheet[FuelLocations.right_aux.ToString()][KEY_PRIORITY] = 2;
                    fuelSheet[FuelLocations.center.ToString()][KEY_PRIORITY] = 3;
                    fuelSheet[FuelLocations.center2.ToString()][KEY_PRIORITY] = 4;
                    fuelSheet[FuelLocations.center3.ToString()][KEY_PRIORITY] = 4;
                    fuelSheet[FuelLocations.external1.ToString()][KEY_PRIORITY] = 5;
                    break;

                // Three centers first, then aux, then mains.
                case 30:
                    //mono with center
                    //fueltanks_h225
                    fuelSheet[FuelLocations.center.ToString()][KEY_PRIORITY] = 1;
                    fuelSheet[FuelLocations.center2.ToString()][KEY_PRIORITY] = 1;
                    fuelSheet[FuelLocations.center3.ToString()][KEY_PRIORITY] = 1;
                    fuelSheet[FuelLocations.left_aux.ToString()][KEY_PRIORITY] = 2;
                    fuelSheet[FuelLocations.right_aux.ToString()][KEY_PRIORITY] = 2;
                    fuelSheet[FuelLocations.left_main.ToString()][KEY_PRIORITY] = 3;
                    fuelSheet[FuelLocations.right_main.ToString()][KEY_PRIORITY] = 3;
                    break;
                case 31:
                    //multi with center
                    //fueltanks_747_400-747_400lcf-747_400gst
                    fuelSheet[FuelLocations.left_main.ToString()][KEY_PRIORITY] = 1;
                    fuelSheet[FuelLocations.right_main.ToString()][KEY_PRIORITY] = 1;
                    fuelSheet[FuelLocations.left_aux.ToString()][KEY_PRIORITY] = 1;
                    fuelSheet[FuelLocations.right_aux.ToString()][KEY_PRIORITY] = 1;
                    fuelSheet[FuelLocations.center.ToString()][KEY_PRIORITY] = 2;
                    fuelSheet[FuelLocations.left_tip.ToString()][KEY_PRIORITY] = 3;
                    fuelSheet[FuelLocations.right_tip.ToString()][KEY_PRIORITY] = 3;
                    break;

                case 32:
                    //multi with tip
                    //fueltanks_ch47
                    fuelSheet[FuelLocations.left_main.ToString()][KEY_PRIORITY] = 1;
                    fuelSheet[FuelLocations.right_main.ToString()][KEY_PRIORITY] = 1;
                    fuelSheet[FuelLocations.left_aux.ToString()][KEY_PRIORITY] = 1;
                    fuelSheet[FuelLocations.right_aux.ToString()][KEY_PRIORITY] = 1;
                    fuelSheet[FuelLocations.left_tip.ToString()][KEY_PRIORITY] = 2;
                    fuelSheet[FuelLocations.right_tip.ToString()][KEY_PRIORITY] = 2;
                    break;

                case 33:
                    //3 center
                    //fueltanks_s64f
                    fuelSheet[FuelLocations.center.ToString()][KEY_PRIORITY] = 1;
                    fuelSheet[FuelLocations.center2.ToString()][KEY_PRIORITY] = 1;
                    fuelSheet[FuelLocations.center3.ToString()][KEY_PRIORITY] = 1;
                    break;
                
                // The two centers share level 1, and the tips follow at level 2.
                case 34:
                    //multiple special case
                    //aerosoft DHC6
                    fuelSheet[FuelLocations.center.ToString()][KEY_PRIORITY] = 1;
                    fuelSheet[FuelLocations.center2.ToString()][KEY_PRIORITY] = 1;
                    fuelSheet[FuelLocations.left_tip.ToString()][KEY_PRIORITY] = 2;
                    fuelSheet[FuelLocations.right_tip.ToString()][KEY_PRIORITY] = 2;
                    break;
                // Reached for family 0, when no name pattern matched. Only tanks with a positive
                // capacity get a level, so absent tanks stay at 0 and are skipped. Order: tips at
                // 1, mains at 2, aux at 3, center at 4, center2 at 5, center3 at 6, and both
                // externals at 7. The literal keys must match the FuelLocations names.
                default:
                    if (fuelSheet["left_main"][KEY_CAPACITY] > 0)
                    {
                        fuelSheet[FuelLocations.left_main.ToString()][KEY_PRIORITY] = 2;
                    }
                    if (fuelSheet["right_main"][KEY_CAPACITY] > 0)
                    {
                        fuelSheet[FuelLocations.right_main.ToString()][KEY_PRIORITY] = 2;
                    }
                    if (fuelSheet["left_aux"][KEY_CAPACITY] > 0)
                    {
                        fuelSheet[FuelLocations.left_aux.ToString()][KEY_PRIORITY] = 3;
                    }
                    if (fuelSheet["right_aux"][KEY_CAPACITY] > 0)
                    {
                        fuelSheet[FuelLocations.right_aux.ToString()][KEY_PRIORITY] = 3;
                    }
                    if (fuelSheet["left_tip"][KEY_CAPACITY] > 0)
                    {
                        fuelSheet[FuelLocations.left_tip.ToString()][KEY_PRIORITY] = 1;
                    }
                    if (fuelSheet["right_tip"][KEY_CAPACITY] > 0)
                    {
                        fuelSheet[FuelLocations.right_tip.ToString()][KEY_PRIORITY] = 1;
                    }
                    if (fuelSheet["center"][KEY_CAPACITY] > 0)
                    {
                        fuelSheet[FuelLocations.center.ToString()][KEY_PRIORITY] = 4;
                    }
                    if (fuelSheet["center2"][KEY_CAPACITY] > 0)
                    {
                        fuelSheet[FuelLocations.center2.ToString()][KEY_PRIORITY] = 5;
                    }
                    if (fuelSheet["center3"][KEY_CAPACITY] > 0)
                    {
                        fuelSheet[FuelLocations.center3.ToString()][KEY_PRIORITY] = 6;
                    }
                    if (fuelSheet["external1"][KEY_CAPACITY] > 0)
                    {
                        fuelSheet[FuelLocations.external1.ToString()][KEY_PRIORITY] = 7;
                    }
                    if (fuelSheet["external2"][KEY_CAPACITY] > 0)
                    {
                        fuelSheet[FuelLocations.external2.ToString()][KEY_PRIORITY] = 7;
                    }
                    break;
            }
        }

        /// <summary>
        /// Tests the name against case-insensitive patterns in a fixed order and returns the number
        /// of the first match. Regex.Match searches anywhere in the string, so a pattern matches
        /// any name that contains it. A name that fits several patterns gets the earliest family,
        /// which means reordering the tests can change the family of such names.
        /// </summary>
        private int GetTankPriorityFamily(string planeName)
        {
            //single or multi
            if (Regex.Match(planeName, @"(?i:cessna\s+(?:152|skyhawk|208b|CJ4|Grand\s+Caravan|longitude)|bonanza\s*g36|beechcraft\s*bonanzaDA\s*40|Flight\s*Design\s*CT|Pipistrel\s+(?:Alpha\s+Electro|virus\s*121SW)|Savage\s+(cub|shock|carbon|grravel|norden)|SR\s*22|TBM\s+930|VL3|XCUB|black\s*square\s*b36tp)"
).Success)
            {
                return 1;
            }
            else if (Regex.Match(planeName, @"(?i:(inibuilds|airbus)\s+a320)").Success)
            {
                return 2;
            }
            else if (Regex.Match(planeName, @"(?i:boeing\s+747-8i\s+asobo|boeing\s*747-8\s*passenger)").Success)
            {
                return 3;
            }
            else if (Regex.Match(planeName, @"(?i:boeing\s+787-10|airbus\s+h145|crj550|crj700er|crj900|crj1000|uh-1h\s+huey|737\s+max|ec135)").Success)
            {
                return 4;
            }
            else if (Regex.Match(planeName, @"(?i:king\s+air\s+350i\s+asobo|da62\s+asobo|emb-110p|short\s+sc.7|king\s+air\s+c90|draco\s+x)"
).Success)
            {
                return 5;
            }
            else if (Regex.Match(planeName, @"(?i:dr\s*400|dv\s*20|asobo\s+icon\s*a5|pitts\s+special\s+s1)"
).Success)
            {
                return 6;
            }
            else if (Regex.Match(planeName, @"(?i:asobo\s+extra\s+330)").Success)
            {
                return 7;
            }
            else if (Regex.Match(planeName, @"(?i:aviat\s+pitts\s+special)").Success)
            {
                return 8;
            }
            else if (Regex.Match(planeName, @"(?i:mudry\s+cap\s+10\s*c|robin\s*cap10|pitts\s+asobo)").Success)
            {
                return 9;
            }
            else if (Regex.Match(planeName, @"(?i:Boeing\s+F/A\s+18E)").Success)
            {
                return 10;
            }
            else if (Regex.Match(planeName, @"(?i:asobo\s+da\s*62|inibuilds\s*a330-300|inibuilds\s*airbus\s*a330-300|inibuilds\s*airbus\s*beluga|fokker\s+f27)").Success)
            {
                return 11;
            }
            else if (Regex.Match(planeName, @"(?i:c-17)").Success)
            {
                return 12;
            }
            else if (Regex.Match(planeName, @"(?i:baron\s*g58|cl-415)"
).Success)
            {
                return 13;
            }
            else if (Regex.Match(planeName, @"(?i:douglas\s*dc-3)"
).Success)
            {
                return 14;
            }
            else if (Regex.Match(planeName, @"(?i:learjet\s*35a|mitsubishi\s*mu-2)"
).Success)
            {
                return 15;
            }
            else if (Regex.Match(planeName, @"(?i:l-39)"
).Success)
            {
                // This test and the next both return 16, so both patterns lead to the same
                // priority layout.
                return 16;
            }
            else if (Regex.Match(planeName, @"(?i:microsoft\s*dhc-6)"
).Success)
            {
                return 16;
            }
            else if (Regex.Match(planeName, @"(?i:inibuilds\s*airbus\s*a321|iniBuilds\s*airbus\s*a400m)"
).Success)
            {
                return 17;
            }
            else if (Regex.Match(planeName, @"(?i:inibuilds\s*airbus\s*a400m)"
).Success)
            {
                return 18;
            }
            else if (Regex.Match(planeName, @"(?i:inibuilds\s*a330-200|inibuilds\s*airbus\s*a330-200)"
).Success)
            {
                return 19;
            }
            else if (Regex.Match(planeName, @"(?i:black\s*square\s*a36|black\s*square\s*baron\s*58p|a2a\s*piper\s*pa-24-250)"
).Success)
            {
                return 20;
            }
            else if (Regex.Match(planeName, @"(?i:milviz\s*310r)"
).Success)
            {
                return 21;
            }
            else if (Regex.Match(planeName, @"(?i:icon\s+a5\s+asobo|microsoft\s+r66)"
).Success)
            {
                return 22;
            }
            else if (Regex.Match(planeName, @"(?i:boeing\s*747-8\s*freighter)"
).Success)
            {
                return 23;
            }
            else if (Regex.Match(planeName, @"(?i:grumman\s*hu-16|grumman\s*g-111)"
).Success)
            {
                return 24;
            }
            else if (Regex.Match(planeName, @"(?i:737-900er)"
).Success)
            {
                return 25;
            }
            else if (Regex.Match(planeName, @"(?i:piper\s*aerostar\s*600|extra\s+330\s+asobo|ford\s+4-at\s+trimotor|mxs-r|edge\s+540)"
).Success)
            {
                return 26;
            }
            else if (Regex.Match(planeName, @"(?i:bell\s+407|cap-4)"
).Success)
            {
                return 27;
            }
            else if (Regex.Match(planeName, @"(?i:miltech\s*sims\s*ch-47d|miltech\s*maryadi\s*mv-22b)"
).Success)
            {
                return 28;
            }
            else if (Regex.Match(planeName, @"(?i:airbus\s*a310-300)"
).Success)
            {
                return 29;
            }
            else if (Regex.Match(planeName, @"(?i:microsoft\s*h225)"
).Success)
            {
                return 30;
            }
            else if (Regex.Match(planeName, @"(?i:747-8f|747-400\s+(gst|lcf))"
).Success)
            {
                return 31;
            }
            else if (Regex.Match(planeName, @"(?i:ch-47d)"
).Success)
            {
                return 32;
            }
            else if (Regex.Match(planeName, @"(?i:s-64f\s*skycrane)"
).Success)
            {
                return 33;
            }
            else if (Regex.Match(planeName, @"(?i:aerosoft\s*dhc-6)"
).Success)
            {
                return 34;
            }
            // 0 has no case of its own in DefineTankPriority, so unmatched names take its default
            // branch.
            return 0;
        }

        private int GetLowestPriority()
        {
            // Returns the highest priority number in the table, which is the last level Compute
            // fills. Example: family 2 yields 3. Returns 0 when no tank has a priority.
            int priority = 0;
            foreach (KeyValuePair<string, Dictionary<string, double>> tank in fuelSheet)
            {
                if (tank.Value[KEY_PRIORITY] > priority)
                {
                    // Every priority assigned in this class is a whole number, so the conversion
                    // loses nothing.
                    priority = Convert.ToInt32(tank.Value[KEY_PRIORITY]);
                }
            }
            return priority;
        }

        private double GetSmallerTankSize(Dictionary<string, double>tanks)
        {
            // Finds the least capacity in the list, using 0 as a "nothing seen yet" value. A zero
            // capacity also passes that test, so the next tank examined replaces it; the result is
            // 0 only when a zero comes last. Example: 300, 0, 200 returns 200, while 300, 200, 0
            // returns 0. An empty dictionary returns 0.
            double tmp = 0;
            foreach(KeyValuePair<string,double> tank in tanks)
            {
                if (tank.Value < tmp || tmp == 0)
                {
                    tmp = tank.Value;
                }
            }
            return tmp;
        }

        private Dictionary<string,double> GetTanksByPriority(int priority)
        {
            // Builds a new name-to-capacity dictionary for one level, which Compute then edits
            // freely. Exact equality on doubles holds because every priority set in this class is
            // a whole number.
            Dictionary<string, double> tmp = new Dictionary<string, double>();
            foreach (KeyValuePair<string, Dictionary<string, double>> tank in fuelSheet)
            {
                if (tank.Value[KEY_PRIORITY] == priority)
                {
                    tmp.Add(tank.Key, tank.Value[KEY_CAPACITY]);
                }
            }
            return tmp;
        }

        public void DisplaySheet()
        {
            // Prints every tank's capacity, quantity and priority entries, one per line, each
            // ending in "lbs". Example: "center quantity: 500lbs".
            foreach (KeyValuePair<string, Dictionary<string, double>> tank in fuelSheet)
            {
                foreach(KeyValuePair<string, double> kvp in tank.Value)
                {
                    Console.WriteLine(tank.Key + " " + kvp.Key + ": " + kvp.Value.ToString() + "lbs");
                }
            }
        }
    }
}
