/*
 * Converts character statistics into integer power scores. Property lists hold [type, count]
 * pairs, and skill lists hold the level at index 1. SCP_PROPERTY_POWER weights and sums the
 * properties. The player and pet scores build on that value.
 */
using System;
using System.Collections.Generic;

namespace MasterServerLibUtil
{
    public class Fighting
    {
        /** 计算属性战力 **/
        public static int SCP_PROPERTY_POWER(List<int[]> propertys)
        {
            int power = 0;
            foreach (int[] property in propertys)
            {
                int type = property[0];
                int count = property[1];
                // Each type uses its own weight, and type 1 counts at face value. Types outside
                // 1–7 add nothing.
                switch (type)
                {
                    case 1:
                        power += count;
                        break;
                    case 2:
                        power += count * 59;
                        break;
                    case 3:
                        power += count * 49;
                        break;
                    case 4:
                        power += count * 26;
                        break;
                    case 5:
                        power += count * 24;
                        break;
                    case 6:
                        power += count * 17;
                        break;
                    case 7:
                        power += count * 20;
                        break;

                }
            }
            // The weighted sum is cut to a tenth, with truncation toward zero, so a sum of 105
            // gives 10.
            power = (int)(power * 0.1);
            return power;
        }
        /** 计算玩家战力 **/
        public static int SCP_PLAYER_POWER(List<int[]> propertys, List<int[]> skills)
        {
            int power = 0;
            foreach (int[] skill in skills)
            {
                int skilllevel = skill[1];
                // The skill term uses the larger of a curve and level×10. At level 1 the curve
                // gives 24.00009, which beats 10, so 24.00009×59×0.1×2 = 283.2, stored as 283.
                int skillpower = (int)(Math.Max(3 * (0.03 * (0.001 * Math.Pow(skilllevel, 4.55) + 200 * skilllevel) + 2), skilllevel * 10) * 59 * 0.1 * 2);
                power += skillpower;
            }
            // Only the skill total is scaled here. The property score is added already scaled.
            power = (int)(power * 0.1);
            power += SCP_PROPERTY_POWER(propertys);
            return power;
        }
        /** 计算宠物战力 **/
        public static int SCP_PET_POWER(List<int[]> propertys, List<int[]> skills)
        {
            int power = 0;
            foreach (int[] skill in skills)
            {
                int skilllevel = skill[1];
            }
            power = (int)(power * 0.1);
            // Pets get 15% of the property score, so a score of 100 adds 15.
            power += (int)(SCP_PROPERTY_POWER(propertys) * 0.15);
            return power;
        }

    }
}
