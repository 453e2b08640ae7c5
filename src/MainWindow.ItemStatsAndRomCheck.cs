/*
 * Randomizes item stats, clears a transformation setting on every item in a ROM stream, and checks
 * a file for a fixed byte signature. RandomizeItemStats changes one Item in place through its ref
 * parameter. The item type decides which of strength, extraPowerIncrease and extraPower are
 * varied. PrepTransformation reads items 1 to 253 from the stream and writes each one back, so the
 * stream must be readable and writable. IsEarthBoundROM leaves the stream position four bytes past
 * 0x8200.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.IO;
using Microsoft.Win32;

namespace EarthBoundShuffler
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Each varied stat is cut to 80%, truncated, and then rnd.Next(0, val) is added, where val
        /// is 40% of the old value with a floor of 1. A stat of 50 gives val 20, so the result is
        /// 40 plus 0 to 19, which is 40 to 59. A stat of 0 stays 0, because Next(0, 1) always
        /// returns 0. Items whose type matches no branch are left unchanged.
        /// </summary>
        private void RandomizeItemStats(ref Item i, ref Random rnd)
        {
            int val;
            if (i.type == (int)Item.ItemTypes.BashWeapon || i.type == (int)Item.ItemTypes.ShootWeapon)
            {
                //WEAPONS
                //vary strength, extra power increase and extra power by up to 20% either way
                val = (int)(i.strength * 0.4);
                if (val < 1)
                    val = 1;
                i.strength = (int)(i.strength * 0.8) + rnd.Next(0, val);
                // After the random add, the result is clamped to the range 0 to 127.
                if (i.strength > 127)
                    i.strength = 127;
                if (i.strength < 0)
                    i.strength = 0;

                if (i.extraPowerIncrease < 128)
                {
                    val = (int)(i.extraPowerIncrease * 0.4);
                    if (val < 1)
                        val = 1;
                    i.extraPowerIncrease = (int)(i.extraPowerIncrease * 0.8) + rnd.Next(0, val);
                    if (i.extraPowerIncrease > 127)
                        i.extraPowerIncrease = 127;
                    if (i.extraPowerIncrease < 0)
                        i.extraPowerIncrease = 0;
                }
                else
                {
                    // Values of 128 or more keep 128 as a base and vary only the part above it, so
                    // the result stays within 128 to 255. For example, 178 gives an offset of 50
                    // and a val of 20, so the result is 128 + 40 + 0 to 19, which is 168 to 187.
                    val = (int)((i.extraPowerIncrease - 128) * 0.4);
                    if (val < 1)
                        val = 1;
                    i.extraPowerIncrease = 128 + (int)((i.extraPowerIncrease - 128) * 0.8) + rnd.Next(0, val);
                    if (i.extraPowerIncrease > 255)
                        i.extraPowerIncrease = 255;
                    if (i.extraPowerIncrease < 128)
                        i.extraPowerIncrease = 128;
                }

                val = (int)(i.extraPower * 0.4);
                if (val < 1)
                    val = 1;
                i.extraPower = (int)(i.extraPower * 0.8) + rnd.Next(0, val);
                if (i.extraPower > 127)
                    i.extraPower = 127;
                if (i.extraPower < 0)
                    i.extraPower = 0;
            }
            else if (i.type == (int)Item.ItemTypes.Body || i.type == (int)Item.ItemTypes.Arm || i.type == (int)Item.ItemTypes.Head)
            {
                //ARMOR/SHIELDS
                //vary defense value and extra power increase by up to 20% either way
                val = (int)(i.strength * 0.4);
                if (val < 1)
                    val = 1;
                // Armor uses the same 80% plus random scaling on strength as weapons, but
                // extraPower is left untouched.
                i.strength = (int)(i.strength * 0.8) + rnd.Next(0, val);
                if (i.strength > 127)
                    i.strength = 127;
                if (i.strength < 0)
                    i.strength = 0;
                val = (int)(i.extraPowerIncrease * 0.4);
                if (val < 1)
                    val = 1;
                i.extraPowerIncrease = (int)(i.extraPowerIncrease * 0.8) + rnd.Next(0, val);
                if (i.extraPowerIncrease > 127)
                    i.extraPowerIncrease = 127;
                if (i.extraPowerIncrease < 0)
                    i.extraPowerIncrease = 0;
            }
            else if (i.type == (0x10 * 2) || i.type == (0x12 * 2) || i.type == (0x14 * 2) || i.type == (0x16 * 2))
            {
                //ROPE/SHOES
                //vary extra power increase and extra power by up to 20% either way
                val = (int)(i.extraPowerIncrease * 0.4);
                if (val < 1)
                    val = 1;
                // These four raw type codes vary extraPowerIncrease only within 0 to 127.
                i.extraPowerIncrease = (int)(i.extraPowerIncrease * 0.8) + rnd.Next(0, val);
                if (i.extraPowerIncrease > 127)
                    i.extraPowerIncrease = 127;
                if (i.extraPowerIncrease < 0)
                    i.extraPowerIncrease = 0;
                // For these types, the split at 128 applies to extraPower rather than to
                // extraPowerIncrease.
                if (i.extraPower < 128)
                {
                    val = (int)(i.extraPower * 0.4);
                    if (val < 1)
                        val = 1;
                    i.extraPower = (int)(i.extraPower * 0.8) + rnd.Next(0, val);
                    if (i.extraPower > 127)
                        i.extraPower = 127;
                    if (i.extraPower < 0)
                        i.extraPower = 0;
                }
                else
                {
                    val = (int)((i.extraPower - 128) * 0.4);
                    if (val < 1)
                        val = 1;
                    i.extraPower = 128 + (int)((i.extraPower - 128) * 0.8) + rnd.Next(0, val);
                    if (i.extraPower > 255)
                        i.extraPower = 255;
                    if (i.extraPower < 128)
                        i.extraPower = 128;
                }
            }
        }

        private void PrepTransformation(FileStream f, ref TableReader t, ref Random rnd)
        {
            // Id 0 and ids from 254 up are skipped. Each item is read, changed and written back
            // before the next id is handled, using the same stream and table reader for reading
            // and writing.
            for (int temp = 1; temp < 254; temp++)
            {
                Item i = new Item();
                i.id = temp;
                i.PullFromROM(f, ref t);
                i.setTransformation(false);                
                i.WriteToROM(f, ref t);

            }
        }

        private bool IsEarthBoundROM(FileStream f)
        {
            byte[] data = new byte[4];
            // Four bytes at offset 0x8200 are compared with a fixed signature. Past the end of the
            // file, ReadByte returns -1, which casts to 0xFF, so the check fails for files that
            // are too short.
            f.Seek(0x8200, SeekOrigin.Begin);
            for (int cnt = 0; cnt < 4; cnt++)
            {
                data[cnt] = (byte)f.ReadByte();
            }
            return data[0] == 0x9c && data[1] == 0x00 && data[2] == 0x42 && data[3] == 0x64;
        }
    }
}
