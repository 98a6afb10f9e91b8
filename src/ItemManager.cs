/*
 * Spends gold held on the shared DataCtrl.dataCtrl object to set the player's tier in four
 * equipment categories: gloves, clothes, healer and teacher. Tier 0 means nothing equipped, and
 * Legend, S, A, B, C, D, E, F and G map to tiers 9 down to 1. Each Purchase method checks gold
 * against the class cost, deducts it and writes the tier. The CheckMy methods turn a tier into a
 * buff value, and Update runs all four every frame so the buffs follow the tiers. Clothes, healer
 * and teacher purchases also keep a stat in step: they take the current buff out of maxHandHp,
 * handHpRestore or criticalPercentage, switch tier, recompute the buff at once and apply the new
 * one.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The class has no fields of its own. Every value it reads or writes lives on DataCtrl.dataCtrl,
/// so several instances would all act on the same state.
/// </summary>
public class ItemManager : MonoBehaviour
{
    #region GLOVES
    // Glove Manipulation
    public void PurchaseLegendGloves()
    {
        // The check is inclusive, so gold equal to classLegendCost is enough and leaves 0. With
        // less gold the method changes nothing and gives no sound or message.
        if (DataCtrl.dataCtrl.gold >= DataCtrl.dataCtrl.classLegendCost)
        {
            DataCtrl.dataCtrl.gold -= DataCtrl.dataCtrl.classLegendCost;
            // glovesBuff is not touched here, so it keeps the old tier's value until the next
            // Update runs CheckMyGloves. For tier 9 that call gives 1000.
            DataCtrl.dataCtrl.myGloves = 9;
        }
        
    }
    public void PurchaseSGloves()
    {
        if (DataCtrl.dataCtrl.gold >= DataCtrl.dataCtrl.classSCost)
        {
            DataCtrl.dataCtrl.gold -= DataCtrl.dataCtrl.classSCost;
            // S maps to tier 8, which CheckMyGloves turns into a buff of 500.
            DataCtrl.dataCtrl.myGloves = 8;
        }
       
    }
    public void PurchaseAGloves()
    {
        if (DataCtrl.dataCtrl.gold >= DataCtrl.dataCtrl.classACost)
        {
            DataCtrl.dataCtrl.gold -= DataCtrl.dataCtrl.classACost;
            DataCtrl.dataCtrl.myGloves = 7;
        }
        
    }
    public void PurchaseBGloves()
    {
        if (DataCtrl.dataCtrl.gold >= DataCtrl.dataCtrl.classBCost)
        {
            DataCtrl.dataCtrl.gold -= DataCtrl.dataCtrl.classBCost;
            // B maps to tier 6, worth a glovesBuff of 50 once Update has run.
            DataCtrl.dataCtrl.myGloves = 6;
        }
       
    }
    public void PurchaseCGloves()
    {
        if (DataCtrl.dataCtrl.gold >= DataCtrl.dataCtrl.classCCost)
        {
            DataCtrl.dataCtrl.gold -= DataCtrl.dataCtrl.classCCost;
            DataCtrl.dataCtrl.myGloves = 5;
        }
       
    }
    public void PurchaseDGloves()
    {
        if (DataCtrl.dataCtrl.gold >= DataCtrl.dataCtrl.classDCost)
        {
            DataCtrl.dataCtrl.gold -= DataCtrl.dataCtrl.classDCost;
            DataCtrl.dataCtrl.myGloves = 4;
        }
        
    }
    public void PurchaseEGloves()
    {
        if (DataCtrl.dataCtrl.gold >= DataCtrl.dataCtrl.classECost)
        {
            DataCtrl.dataCtrl.gold -= DataCtrl.dataCtrl.classECost;
            // E maps to tier 3, worth a glovesBuff of 5.
            DataCtrl.dataCtrl.myGloves = 3;
        }
       
    }
    public void PurchaseFGloves()
    {
        if (DataCtrl.dataCtrl.gold >= DataCtrl.dataCtrl.classFCost)
        {
            DataCtrl.dataCtrl.gold -= DataCtrl.dataCtrl.classFCost;
            DataCtrl.dataCtrl.myGloves = 2;
        }
       
    }
    public void PurchaseGGloves()
    {
        if (DataCtrl.dataCtrl.gold >= DataCtrl.dataCtrl.classGCost)
        {
            DataCtrl.dataCtrl.gold -= DataCtrl.dataCtrl.classGCost;
            // Tiers are never compared. Buying G gloves while wearing Legend gloves charges
            // classGCost and lowers the tier from 9 to 1.
            DataCtrl.dataCtrl.myGloves = 1;
        }
       
    }
    public void TakeOffGloves()
    {
        // No gold is returned. On the next Update glovesBuff goes back to 1, the same value as an
        // empty slot.
        DataCtrl.dataCtrl.myGloves = 0;
    }
    /// <summary>
    /// Maps myGloves to glovesBuff through the chain below, rising from 1 at tier 0 to 1000 at tier
    /// 9. A tier outside 0 to 9 matches no branch and leaves glovesBuff at its previous value.
    /// </summary>
    public void CheckMyGloves()
    {
        if (DataCtrl.dataCtrl.myGloves == 0)
        {
            DataCtrl.dataCtrl.glovesBuff = 1;
        }
        else if (DataCtrl.dataCtrl.myGloves == 1)
        {
            DataCtrl.dataCtrl.glovesBuff = 2;
        }
        else if (DataCtrl.dataCtrl.myGloves == 2)
        {
            DataCtrl.dataCtrl.glovesBuff = 3;
        }
        else if (DataCtrl.dataCtrl.myGloves == 3)
        {
            DataCtrl.dataCtrl.glovesBuff = 5;
        }
        else if (DataCtrl.dataCtrl.myGloves == 4)
        {
            DataCtrl.dataCtrl.glovesBuff = 10;
        }
        else if (DataCtrl.dataCtrl.myGloves == 5)
        {
            DataCtrl.dataCtrl.glovesBuff = 30;
        }
        else if (DataCtrl.dataCtrl.myGloves == 6)
        {
            DataCtrl.dataCtrl.glovesBuff = 50; ;
        }
        else if (DataCtrl.dataCtrl.myGloves == 7)
        {
            DataCtrl.dataCtrl.glovesBuff = 100; ;
        }
        else if (DataCtrl.dataCtrl.myGloves == 8)
        {
            DataCtrl.dataCtrl.glovesBuff = 500; ;
        }
        else if (DataCtrl.dataCtrl.myGloves == 9)
        {
            DataCtrl.dataCtrl.glovesBuff = 1000; ;
        }
    }
    #endregion
    #region CLOTHES
    // Clothes Manipulation
    public void PurchaseLegendClothes()
    {
        // Same inclusive gold check as the glove purchases. Nothing is deducted or changed when
        // gold is short.
        if (DataCtrl.dataCtrl.gold >= DataCtrl.dataCtrl.classLegendCost)
        {
            DataCtrl.dataCtrl.gold -= DataCtrl.dataCtrl.classLegendCost;
            // Dividing by the current clothesBuff takes out the multiplier of the tier being
            // replaced. Example: with tier 2 worn (buff 3) and maxHandHp 300, this leaves 100.
            DataCtrl.dataCtrl.maxHandHp /= DataCtrl.dataCtrl.clothesBuff;
            DataCtrl.dataCtrl.myClothes = 9;
            // CheckMyClothes is called here instead of waiting for Update, so that clothesBuff
            // already holds the new tier's value for the next line. Without it the old multiplier
            // would be applied again. In the example, tier 9 sets clothesBuff to 100.
            CheckMyClothes();
            // Applies the new multiplier, giving 100 × 100 = 10000 in the example. The order
            // divide, set tier, check, multiply is what keeps maxHandHp as a base times the
            // current clothesBuff.
            DataCtrl.dataCtrl.maxHandHp *= DataCtrl.dataCtrl.clothesBuff;
        }

    }
    public void PurchaseSClothes()
    {
        if (DataCtrl.dataCtrl.gold >= DataCtrl.dataCtrl.classSCost)
        {
            DataCtrl.dataCtrl.gold -= DataCtrl.dataCtrl.classSCost;
            // This step depends on clothesBuff matching the worn tier when the purchase starts,
            // which the per-frame Update keeps true.
            DataCtrl.dataCtrl.maxHandHp /= DataCtrl.dataCtrl.clothesBuff;
            DataCtrl.dataCtrl.myClothes = 8;
            CheckMyClothes();
            // Buying the tier already worn still charges classSCost. maxHandHp is then divided and
            // multiplied by the same 30.
            DataCtrl.dataCtrl.maxHandHp *= DataCtrl.dataCtrl.clothesBuff;
        }

    }
    public void PurchaseAClothes()
    {
        if (DataCtrl.dataCtrl.gold >= DataCtrl.dataCtrl.classACost)
        {
            DataCtrl.dataCtrl.gold -= DataCtrl.dataCtrl.classACost;
            DataCtrl.dataCtrl.maxHandHp /= DataCtrl.dataCtrl.clothesBuff;
            DataCtrl.dataCtrl.myClothes = 7;
            CheckMyClothes();
            DataCtrl.dataCtrl.maxHandHp *= DataCtrl.dataCtrl.clothesBuff;
        }

    }
    public void PurchaseBClothes()
    {
        if (DataCtrl.dataCtrl.gold >= DataCtrl.dataCtrl.classBCost)
        {
            DataCtrl.dataCtrl.gold -= DataCtrl.dataCtrl.classBCost;
            DataCtrl.dataCtrl.maxHandHp /= DataCtrl.dataCtrl.clothesBuff;
            DataCtrl.dataCtrl.myClothes = 6;
            CheckMyClothes();
            // From no clothes (buff 1) with maxHandHp 50: 50 / 1 = 50, tier 6 gives clothesBuff 8,
            // and the result is 400.
            DataCtrl.dataCtrl.maxHandHp *= DataCtrl.dataCtrl.clothesBuff;
        }

    }
    public void PurchaseCClothes()
    {
        if (DataCtrl.dataCtrl.gold >= DataCtrl.dataCtrl.classCCost)
        {
            DataCtrl.dataCtrl.gold -= DataCtrl.dataCtrl.classCCost;
            DataCtrl.dataCtrl.maxHandHp /= DataCtrl.dataCtrl.clothesBuff;
            DataCtrl.dataCtrl.myClothes = 5;
            CheckMyClothes();
            DataCtrl.dataCtrl.maxHandHp *= DataCtrl.dataCtrl.clothesBuff;
        }

    }
    public void PurchaseDClothes()
    {
        if (DataCtrl.dataCtrl.gold >= DataCtrl.dataCtrl.classDCost)
        {
            DataCtrl.dataCtrl.gold -= DataCtrl.dataCtrl.classDCost;
            DataCtrl.dataCtrl.maxHandHp /= DataCtrl.dataCtrl.clothesBuff;
            DataCtrl.dataCtrl.myClothes = 4;
            CheckMyClothes();
            // D maps to tier 4, whose clothesBuff is 6.
            DataCtrl.dataCtrl.maxHandHp *= DataCtrl.dataCtrl.clothesBuff;
        }

    }
    public void PurchaseEClothes()
    {
        if (DataCtrl.dataCtrl.gold >= DataCtrl.dataCtrl.classECost)
        {
            DataCtrl.dataCtrl.gold -= DataCtrl.dataCtrl.classECost;
            DataCtrl.dataCtrl.maxHandHp /= DataCtrl.dataCtrl.clothesBuff;
            DataCtrl.dataCtrl.myClothes = 3;
            CheckMyClothes();
            DataCtrl.dataCtrl.maxHandHp *= DataCtrl.dataCtrl.clothesBuff;
        }

    }
    public void PurchaseFClothes()
    {
        if (DataCtrl.dataCtrl.gold >= DataCtrl.dataCtrl.classFCost)
        {
            DataCtrl.dataCtrl.gold -= DataCtrl.dataCtrl.classFCost;
            DataCtrl.dataCtrl.maxHandHp /= DataCtrl.dataCtrl.clothesBuff;
            DataCtrl.dataCtrl.myClothes = 2;
            CheckMyClothes();
            DataCtrl.dataCtrl.maxHandHp *= DataCtrl.dataCtrl.clothesBuff;
        }

    }
    public void PurchaseGClothes()
    {
        if (DataCtrl.dataCtrl.gold >= DataCtrl.dataCtrl.classGCost)
        {
            DataCtrl.dataCtrl.gold -= DataCtrl.dataCtrl.classGCost;
            DataCtrl.dataCtrl.maxHandHp /= DataCtrl.dataCtrl.clothesBuff;
            DataCtrl.dataCtrl.myClothes = 1;
            CheckMyClothes();
            // G clothes give the smallest multiplier, 2, yet still replace any higher tier. With
            // tier 7 worn (buff 10) and maxHandHp 1000, the result is 1000 / 10 × 2 = 200.
            DataCtrl.dataCtrl.maxHandHp *= DataCtrl.dataCtrl.clothesBuff;
        }

    }
    /// <summary>
    /// The clothes multiplier is divided out of maxHandHp, as a purchase does, before the tier is
    /// reset. clothesBuff drops to 1 on the next Update.
    /// </summary>
    public void TakeOffClothes()
    {
        DataCtrl.dataCtrl.maxHandHp /= DataCtrl.dataCtrl.clothesBuff;
        DataCtrl.dataCtrl.myClothes = 0;
    }
    /// <summary>
    /// Same shape as CheckMyGloves on a smaller scale, from 1 at tier 0 up to 100 at tier 9, and an
    /// unknown tier leaves clothesBuff unchanged. Purchases use clothesBuff as a divisor, and every
    /// branch here sets it to at least 1.
    /// </summary>
    public void CheckMyClothes()
    {
        if (DataCtrl.dataCtrl.myClothes == 0)
        {
            DataCtrl.dataCtrl.clothesBuff = 1;
        }
        else if (DataCtrl.dataCtrl.myClothes == 1)
        {
            DataCtrl.dataCtrl.clothesBuff = 2;
        }
        else if (DataCtrl.dataCtrl.myClothes == 2)
        {
            DataCtrl.dataCtrl.clothesBuff = 3;
        }
        else if (DataCtrl.dataCtrl.myClothes == 3)
        {
            DataCtrl.dataCtrl.clothesBuff = 4;
        }
        else if (DataCtrl.dataCtrl.myClothes == 4)
        {
            DataCtrl.dataCtrl.clothesBuff = 6;
        }
        else if (DataCtrl.dataCtrl.myClothes == 5)
        {
            DataCtrl.dataCtrl.clothesBuff = 7;
        }
        else if (DataCtrl.dataCtrl.myClothes == 6)
        {
            DataCtrl.dataCtrl.clothesBuff = 8; ;
        }
        else if (DataCtrl.dataCtrl.myClothes == 7)
        {
            DataCtrl.dataCtrl.clothesBuff = 10; ;
        }
        else if (DataCtrl.dataCtrl.myClothes == 8)
        {
            DataCtrl.dataCtrl.clothesBuff = 30; ;
        }
        else if (DataCtrl.dataCtrl.myClothes == 9)
        {
            DataCtrl.dataCtrl.clothesBuff = 100; ;
        }
    }
    #endregion
    #region HEALER
    // Healer Manipulation
    public void PurchaseLegendHealer()
    {
        // Same inclusive check against classLegendCost. Healer and clothes purchases share the
        // cost fields with gloves and teacher, so each tier costs the same in every category.
        if (DataCtrl.dataCtrl.gold >= DataCtrl.dataCtrl.classLegendCost)
        {
            DataCtrl.dataCtrl.gold -= DataCtrl.dataCtrl.classLegendCost;
            // Same divide, set, check, multiply sequence as clothes, applied to handHpRestore with
            // healerBuff. Example: tier 2 worn (buff 2) and handHpRestore 20 give a base of 10.
            // Tier 9 sets healerBuff to 10, and the result is 100.
            DataCtrl.dataCtrl.handHpRestore /= DataCtrl.dataCtrl.healerBuff;
            DataCtrl.dataCtrl.myHealer = 9;
            // Recomputes healerBuff now so the multiply below uses the new tier's value and not
            // the one just divided out.
            CheckMyHealer();
            DataCtrl.dataCtrl.handHpRestore *= DataCtrl.dataCtrl.healerBuff;
        }

    }
    public void PurchaseSHealer()
    {
        if (DataCtrl.dataCtrl.gold >= DataCtrl.dataCtrl.classSCost)
        {
            DataCtrl.dataCtrl.gold -= DataCtrl.dataCtrl.classSCost;
            DataCtrl.dataCtrl.handHpRestore /= DataCtrl.dataCtrl.healerBuff;
            DataCtrl.dataCtrl.myHealer = 8;
            CheckMyHealer();
            DataCtrl.dataCtrl.handHpRestore *= DataCtrl.dataCtrl.healerBuff;
        }

    }
    public void PurchaseAHealer()
    {
        if (DataCtrl.dataCtrl.gold >= DataCtrl.dataCtrl.classACost)
        {
            DataCtrl.dataCtrl.gold -= DataCtrl.dataCtrl.classACost;
            DataCtrl.dataCtrl.handHpRestore /= DataCtrl.dataCtrl.healerBuff;
            DataCtrl.dataCtrl.myHealer = 7;
            CheckMyHealer();
            DataCtrl.dataCtrl.handHpRestore *= DataCtrl.dataCtrl.healerBuff;
        }

    }
    public void PurchaseBHealer()
    {
        if (DataCtrl.dataCtrl.gold >= DataCtrl.dataCtrl.classBCost)
        {
            DataCtrl.dataCtrl.gold -= DataCtrl.dataCtrl.classBCost;
            DataCtrl.dataCtrl.handHpRestore /= DataCtrl.dataCtrl.healerBuff;
            DataCtrl.dataCtrl.myHealer = 6;
            CheckMyHealer();
            DataCtrl.dataCtrl.handHpRestore *= DataCtrl.dataCtrl.healerBuff;
        }

    }
    public void PurchaseCHealer()
    {
        if (DataCtrl.dataCtrl.gold >= DataCtrl.dataCtrl.classCCost)
        {
            DataCtrl.dataCtrl.gold -= DataCtrl.dataCtrl.classCCost;
            DataCtrl.dataCtrl.handHpRestore /= DataCtrl.dataCtrl.healerBuff;
            DataCtrl.dataCtrl.myHealer = 5;
            CheckMyHealer();
            DataCtrl.dataCtrl.handHpRestore *= DataCtrl.dataCtrl.healerBuff;
        }

    }
    public void PurchaseDHealer()
    {
        if (DataCtrl.dataCtrl.gold >= DataCtrl.dataCtrl.classDCost)
        {
            DataCtrl.dataCtrl.gold -= DataCtrl.dataCtrl.classDCost;
            DataCtrl.dataCtrl.handHpRestore /= DataCtrl.dataCtrl.healerBuff;
            DataCtrl.dataCtrl.myHealer = 4;
            CheckMyHealer();
            // D maps to tier 4, a healer multiplier of 3. From tier 0 (buff 1), handHpRestore
            // triples.
            DataCtrl.dataCtrl.handHpRestore *= DataCtrl.dataCtrl.healerBuff;
        }

    }
    public void PurchaseEHealer()
    {
        if (DataCtrl.dataCtrl.gold >= DataCtrl.dataCtrl.classECost)
        {
            DataCtrl.dataCtrl.gold -= DataCtrl.dataCtrl.classECost;
            DataCtrl.dataCtrl.handHpRestore /= DataCtrl.dataCtrl.healerBuff;
            DataCtrl.dataCtrl.myHealer = 3;
            CheckMyHealer();
            DataCtrl.dataCtrl.handHpRestore *= DataCtrl.dataCtrl.healerBuff;
        }

    }
    public void PurchaseFHealer()
    {
        if (DataCtrl.dataCtrl.gold >= DataCtrl.dataCtrl.classFCost)
        {
            DataCtrl.dataCtrl.gold -= DataCtrl.dataCtrl.classFCost;
            DataCtrl.dataCtrl.handHpRestore /= DataCtrl.dataCtrl.healerBuff;
            DataCtrl.dataCtrl.myHealer = 2;
            CheckMyHealer();
            DataCtrl.dataCtrl.handHpRestore *= DataCtrl.dataCtrl.healerBuff;
        }

    }
    public void PurchaseGHealer()
    {
        if (DataCtrl.dataCtrl.gold >= DataCtrl.dataCtrl.classGCost)
        {
            DataCtrl.dataCtrl.gold -= DataCtrl.dataCtrl.classGCost;
            DataCtrl.dataCtrl.handHpRestore /= DataCtrl.dataCtrl.healerBuff;
            // G maps to tier 1, with the fractional buff 1.2.
            DataCtrl.dataCtrl.myHealer = 1;
            CheckMyHealer();
            DataCtrl.dataCtrl.handHpRestore *= DataCtrl.dataCtrl.healerBuff;
        }

    }
    /// <summary>
    /// The healer multiplier is divided out of handHpRestore, as a purchase does, before the tier
    /// is reset. healerBuff becomes 1 on the next Update.
    /// </summary>
    public void TakeOffHealer()
    {
        DataCtrl.dataCtrl.handHpRestore /= DataCtrl.dataCtrl.healerBuff;
        DataCtrl.dataCtrl.myHealer = 0;
    }
    /// <summary>
    /// Healer multipliers grow more slowly than the others, from 1 at tier 0 to 10 at tier 9. Three
    /// are fractional (1.2, 2.5, 3.5), so healerBuff has to hold a floating-point value. Every
    /// branch gives at least 1, keeping the purchase divisor above zero, and an unknown tier leaves
    /// healerBuff unchanged.
    /// </summary>
    public void CheckMyHealer()
    {
        if (DataCtrl.dataCtrl.myHealer == 0)
        {
            DataCtrl.dataCtrl.healerBuff = 1;
        }
        else if (DataCtrl.dataCtrl.myHealer == 1)
        {
            DataCtrl.dataCtrl.healerBuff = 1.2f;
        }
        else if (DataCtrl.dataCtrl.myHealer == 2)
        {
            DataCtrl.dataCtrl.healerBuff = 2;
        }
        else if (DataCtrl.dataCtrl.myHealer == 3)
        {
            DataCtrl.dataCtrl.healerBuff = 2.5f;
        }
        else if (DataCtrl.dataCtrl.myHealer == 4)
        {
            DataCtrl.dataCtrl.healerBuff = 3;
        }
        else if (DataCtrl.dataCtrl.myHealer == 5)
        {
            DataCtrl.dataCtrl.healerBuff = 3.5f;
        }
        else if (DataCtrl.dataCtrl.myHealer == 6)
        {
            DataCtrl.dataCtrl.healerBuff = 4f;
        }
        else if (DataCtrl.dataCtrl.myHealer == 7)
        {
            DataCtrl.dataCtrl.healerBuff = 5;
        }
        else if (DataCtrl.dataCtrl.myHealer == 8)
        {
            DataCtrl.dataCtrl.healerBuff = 7;
        }
        else if (DataCtrl.dataCtrl.myHealer == 9)
        {
            DataCtrl.dataCtrl.healerBuff = 10;
        }
    }
    #endregion
    #region TEACHER
    // Teacher Manipulation
    public void PurchaseLegendTeacher()
    {
        if (DataCtrl.dataCtrl.gold >= DataCtrl.dataCtrl.classLegendCost)
        {
            DataCtrl.dataCtrl.gold -= DataCtrl.dataCtrl.classLegendCost;
            // The teacher bonus is added to criticalPercentage instead of multiplying it, so the
            // old bonus is subtracted here and the new one added below. Example: tier 1 worn
            // (bonus 50) and criticalPercentage 150 drops to 100. Tier 9 then sets teacherBuff to
            // 500, giving 600.
            DataCtrl.dataCtrl.criticalPercentage -= DataCtrl.dataCtrl.teacherBuff;
            DataCtrl.dataCtrl.myTeacher = 9;
            // As with clothes and healer, teacherBuff must hold the new tier's bonus before the
            // addition, or the old bonus would be added back.
            CheckMyTeacher();
            DataCtrl.dataCtrl.criticalPercentage += DataCtrl.dataCtrl.teacherBuff;
        }
    }
    public void PurchaseSTeacher()
    {
        if (DataCtrl.dataCtrl.gold >= DataCtrl.dataCtrl.classSCost)
        {
            DataCtrl.dataCtrl.gold -= DataCtrl.dataCtrl.classSCost;
            DataCtrl.dataCtrl.criticalPercentage -= DataCtrl.dataCtrl.teacherBuff;
            DataCtrl.dataCtrl.myTeacher = 8;
            CheckMyTeacher();
            DataCtrl.dataCtrl.criticalPercentage += DataCtrl.dataCtrl.teacherBuff;
        }
    }
    public void PurchaseATeacher()
    {
        if (DataCtrl.dataCtrl.gold >= DataCtrl.dataCtrl.classACost)
        {
            DataCtrl.dataCtrl.gold -= DataCtrl.dataCtrl.classACost;
            DataCtrl.dataCtrl.criticalPercentage -= DataCtrl.dataCtrl.teacherBuff;
            DataCtrl.dataCtrl.myTeacher = 7;
            CheckMyTeacher();
            DataCtrl.dataCtrl.criticalPercentage += DataCtrl.dataCtrl.teacherBuff;
        }

    }
    public void PurchaseBTeacher()
    {
        if (DataCtrl.dataCtrl.gold >= DataCtrl.dataCtrl.classBCost)
        {
            DataCtrl.dataCtrl.gold -= DataCtrl.dataCtrl.classBCost;
            DataCtrl.dataCtrl.criticalPercentage -= DataCtrl.dataCtrl.teacherBuff;
            DataCtrl.dataCtrl.myTeacher = 6;
            CheckMyTeacher();
            DataCtrl.dataCtrl.criticalPercentage += DataCtrl.dataCtrl.teacherBuff;
        }

    }
    public void PurchaseCTeacher()
    {
        if (DataCtrl.dataCtrl.gold >= DataCtrl.dataCtrl.classCCost)
        {
            DataCtrl.dataCtrl.gold -= DataCtrl.dataCtrl.classCCost;
            DataCtrl.dataCtrl.criticalPercentage -= DataCtrl.dataCtrl.teacherBuff;
            DataCtrl.dataCtrl.myTeacher = 5;
            CheckMyTeacher();
            DataCtrl.dataCtrl.criticalPercentage += DataCtrl.dataCtrl.teacherBuff;
        }

    }
    public void PurchaseDTeacher()
    {
        if (DataCtrl.dataCtrl.gold >= DataCtrl.dataCtrl.classDCost)
        {
           DataCtrl.dataCtrl.gold -= DataCtrl.dataCtrl.classDCost;
            DataCtrl.dataCtrl.criticalPercentage -= DataCtrl.dataCtrl.teacherBuff;
            // D maps to tier 4, a bonus of 200 points.
            DataCtrl.dataCtrl.myTeacher = 4;
            CheckMyTeacher();
            DataCtrl.dataCtrl.criticalPercentage += DataCtrl.dataCtrl.teacherBuff;
        }

    }
    public void PurchaseETeacher()
    {
        if (DataCtrl.dataCtrl.gold >= DataCtrl.dataCtrl.classECost)
        {
            DataCtrl.dataCtrl.gold -= DataCtrl.dataCtrl.classECost;
            DataCtrl.dataCtrl.criticalPercentage -= DataCtrl.dataCtrl.teacherBuff;
            DataCtrl.dataCtrl.myTeacher = 3;
            CheckMyTeacher();
            DataCtrl.dataCtrl.criticalPercentage += DataCtrl.dataCtrl.teacherBuff;
        }

    }
    public void PurchaseFTeacher()
    {
        if (DataCtrl.dataCtrl.gold >= DataCtrl.dataCtrl.classFCost)
        {
            DataCtrl.dataCtrl.gold -= DataCtrl.dataCtrl.classFCost;
            DataCtrl.dataCtrl.criticalPercentage -= DataCtrl.dataCtrl.teacherBuff;
            DataCtrl.dataCtrl.myTeacher = 2;
            CheckMyTeacher();
            DataCtrl.dataCtrl.criticalPercentage += DataCtrl.dataCtrl.teacherBuff;
        }

    }
    public void PurchaseGTeacher()
    {
        if (DataCtrl.dataCtrl.gold >= DataCtrl.dataCtrl.classGCost)
        {
            DataCtrl.dataCtrl.gold -= DataCtrl.dataCtrl.classGCost;
            // From no teacher, teacherBuff is 0, so this subtraction changes nothing and G then
            // adds 50.
            DataCtrl.dataCtrl.criticalPercentage -= DataCtrl.dataCtrl.teacherBuff;
            DataCtrl.dataCtrl.myTeacher = 1;
            CheckMyTeacher();
            DataCtrl.dataCtrl.criticalPercentage += DataCtrl.dataCtrl.teacherBuff;
        }

    }
    /// <summary>
    /// The teacher bonus is taken off criticalPercentage, as a purchase does, before the tier is
    /// reset. teacherBuff becomes 0 on the next Update.
    /// </summary>
    public void TakeOffTeacher()
    {
        DataCtrl.dataCtrl.criticalPercentage -= DataCtrl.dataCtrl.teacherBuff;
        DataCtrl.dataCtrl.myTeacher = 0;
    }
    /// <summary>
    /// Unlike the other three, tier 0 gives 0 here because the buff is added and not multiplied.
    /// Tiers 1 to 8 step up by 50, and tier 9 jumps to 500. An unknown tier leaves teacherBuff
    /// unchanged.
    /// </summary>
    public void CheckMyTeacher()
    {
        if (DataCtrl.dataCtrl.myTeacher == 0)
        {
            DataCtrl.dataCtrl.teacherBuff = 0;
        }
        else if (DataCtrl.dataCtrl.myTeacher == 1)
        {
            DataCtrl.dataCtrl.teacherBuff = 50;
        }
        else if (DataCtrl.dataCtrl.myTeacher == 2)
        {
            DataCtrl.dataCtrl.teacherBuff = 100;
        }
        else if (DataCtrl.dataCtrl.myTeacher == 3)
        {
            DataCtrl.dataCtrl.teacherBuff = 150;
        }
        else if (DataCtrl.dataCtrl.myTeacher == 4)
        {
            DataCtrl.dataCtrl.teacherBuff = 200;
        }
        else if (DataCtrl.dataCtrl.myTeacher == 5)
        {
            DataCtrl.dataCtrl.teacherBuff = 250; ;
        }
        else if (DataCtrl.dataCtrl.myTeacher == 6)
        {
            DataCtrl.dataCtrl.teacherBuff = 300;
        }
        else if (DataCtrl.dataCtrl.myTeacher == 7)
        {
            DataCtrl.dataCtrl.teacherBuff = 350;
        }
        else if (DataCtrl.dataCtrl.myTeacher == 8)
        {
            DataCtrl.dataCtrl.teacherBuff = 400;
        }
        else if (DataCtrl.dataCtrl.myTeacher == 9)
        {
            DataCtrl.dataCtrl.teacherBuff = 500; ;
        }
    }
    #endregion
    #region COMMON GETTER and SETTER OPERATION
    /// <summary>
    /// The buff values are recomputed from the tiers every frame. This is why the glove purchases
    /// and TakeOffGloves can set only the tier, and why a tier loaded from save data shows its buff
    /// within one frame.
    /// </summary>
    private void Update()
    {
        // Each call reads only its own tier and writes only its own buff, so the order of these
        // four calls does not matter.
        CheckMyGloves();
        CheckMyClothes();
        CheckMyHealer();
        CheckMyTeacher();
    }
    #endregion
}
