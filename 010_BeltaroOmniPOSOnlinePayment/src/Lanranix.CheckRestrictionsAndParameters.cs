/*
 * Builds the list of payment codes that a given TEF operation must not offer, and checks the
 * connection settings before the TEF starts. LoadRestrictions combines the operation type, the pin
 * pad and typed-card switches, the credit installment settings and the PaymentTypesRestrictions
 * text into one semicolon-terminated string of codes. VerifyLanraNixParameters reports settings
 * that are missing, or that changed since their Initial snapshot, through LastError and
 * OnDisplayError, and returns false in either case. Both methods only read settings held by the
 * class, and neither calls the other.
 */
using Beltaro.OmniPOS.ClientTools;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows;
using System.Windows.Threading;
using ZXing;
using ZXing.Common;
using ZXing.QrCode;

namespace Beltaro.OmniPOS.OnlinePayment
{
    public partial class Lanranix : OnlinePaymentBase
    {
        /// <summary>
        /// Returns the keys whose flag ended up true, each followed by a semicolon, for example
        /// "10;11;12;", or an empty string when none is true. Most codes are listed when the
        /// operation type does not cover them and PaymentTypesRestrictions has no bracketed token
        /// for them. Some are also listed regardless of the operation when a device or installment
        /// condition rules them out. The brackets in the search keep "[10]" from matching inside a
        /// token such as "[100]".
        /// </summary>
        private string LoadRestrictions(OnlinePaymentType operationType)
        {
            // Each key is added exactly once, and Dictionary.Add throws on a duplicate key, so any
            // new code needs a key that is not already present.
            var restrictions = new Dictionary<string, bool>();
            // At most one of these eight flags is true. For an operation type outside them, all
            // eight are false, so every "!x" term passes and only the bracket tokens and device
            // flags decide.
            bool payment = operationType == OnlinePaymentType.Payment;
            bool cards = operationType == OnlinePaymentType.Cards;
            bool creditCard = operationType == OnlinePaymentType.CreditCard;
            bool debitCard = operationType == OnlinePaymentType.DebitCard;
            bool check = operationType == OnlinePaymentType.Check;
            bool bankPayment = operationType == OnlinePaymentType.BankPayment;
            bool cancel = operationType == OnlinePaymentType.Cancel;
            bool prePaidCharge = operationType == OnlinePaymentType.PrePaidCharge;
            // True when there is no pin pad and typed credit entry is off, and likewise for debit
            // on the next line. When true, every code guarded by it is listed whatever the
            // operation. Example: PinPadConnected false and TypedCreditCard true give false here,
            // so the credit codes fall back to the operation and bracket tests.
            bool typedCreditCardNotActive = !PinPadConnected && !TypedCreditCard;
            bool typedDebitCardNotActive = !PinPadConnected && !TypedDebitCard;

            // Codes 10–14 stay out for Payment and Check. For any other operation they are listed
            // unless PaymentTypesRestrictions contains the matching token. Example: a Cancel with
            // an empty restriction string lists "10". Every IndexOf in this method sits after a
            // "!payment &&" term, so a Payment operation never reads PaymentTypesRestrictions.
            restrictions.Add("10", !payment && !check && PaymentTypesRestrictions.IndexOf("[10]") < 0);
            restrictions.Add("11", !payment && !check && PaymentTypesRestrictions.IndexOf("[11]") < 0);
            restrictions.Add("12", !payment && !check && PaymentTypesRestrictions.IndexOf("[12]") < 0);
            restrictions.Add("13", !payment && !check && PaymentTypesRestrictions.IndexOf("[13]") < 0);
            restrictions.Add("14", !payment && !check && PaymentTypesRestrictions.IndexOf("[14]") < 0);
            // && binds tighter than ||, so this reads typedDebitCardNotActive || (!payment &&
            // !cards && !debitCard && no "[15]"). Without a pin pad or typed debit entry, the code
            // is listed even for a Payment.
            restrictions.Add("15", typedDebitCardNotActive || !payment && !cards && !debitCard && PaymentTypesRestrictions.IndexOf("[15]") < 0);
            restrictions.Add("16", typedDebitCardNotActive || !payment && !cards && !debitCard && PaymentTypesRestrictions.IndexOf("[16]") < 0);
            restrictions.Add("17", typedDebitCardNotActive || !payment && !cards && !debitCard && PaymentTypesRestrictions.IndexOf("[17]") < 0);
            restrictions.Add("18", typedDebitCardNotActive || !payment && !cards && !debitCard && PaymentTypesRestrictions.IndexOf("[18]") < 0);
            restrictions.Add("19", typedDebitCardNotActive || !payment && !cards && !debitCard && PaymentTypesRestrictions.IndexOf("[19]") < 0);
            restrictions.Add("20", typedDebitCardNotActive || !payment && !cards && !debitCard && PaymentTypesRestrictions.IndexOf("[20]") < 0);
            restrictions.Add("21", typedDebitCardNotActive || !payment && !cards && !debitCard && PaymentTypesRestrictions.IndexOf("[21]") < 0);
            // Code 22 is never listed.
            restrictions.Add("22", false);
            // Same shape as the debit codes above, but guarded by the credit flag and left out for
            // CreditCard operations instead of DebitCard.
            restrictions.Add("23", typedCreditCardNotActive || !payment && !cards && !creditCard && PaymentTypesRestrictions.IndexOf("[23]") < 0);
            restrictions.Add("24", typedCreditCardNotActive || !payment && !cards && !creditCard && PaymentTypesRestrictions.IndexOf("[24]") < 0);
            restrictions.Add("25", typedCreditCardNotActive || !payment && !cards && !creditCard && PaymentTypesRestrictions.IndexOf("[25]") < 0);
            // These three flags decide whether codes 26, 27 and 28 stay available. Each code is
            // listed when its flag ends up false.
            bool noInstallments = false, storeInstallments = false, admInstallments = false;
            // Both limits at zero starts all three flags true. The two tests below can then switch
            // off at most one of the installment kinds.
            if (CreditCardMinInstallments == 0 && CreditCardMaxInstallments == 0)
            {
                noInstallments = true;
                storeInstallments = true;
                admInstallments = true;
                // adm installments are dropped only when the adm side is not forced (adm interest
                // off, or adm mode other than 3) while the store side is forced: no free choice,
                // store interest on, and store mode 3.
                if (!CredCardAdmInterest || CreditCardToAboveAlwaysAdm != 3)
                {
                    if (!CredCardChooseInstallments && CredCardStoreInterest && CreditCardToAboveAlwaysStore == 3)
                    {
                        admInstallments = false;
                    }
                }
                // The mirror test for store installments. It needs store interest with store mode
                // 3 to be false, which is the opposite of what the block above needs. So the two
                // blocks never both fire, and storeInstallments or admInstallments always stays
                // true in this branch.
                if ((!CredCardStoreInterest || CreditCardToAboveAlwaysStore != 3) &&
                    !CredCardChooseInstallments && CredCardAdmInterest && CreditCardToAboveAlwaysAdm == 3)
                {
                    storeInstallments = false;
                }
            }
            else
            {
                // With limits set, only CreditCardMaxInstallments is read;
                // CreditCardMinInstallments matters only in the test above. A maximum of 1 keeps
                // noInstallments true. A maximum of 0 with a non-zero minimum lands here and makes
                // all three flags false.
                noInstallments = CreditCardMaxInstallments == 1;
                // Store installments need a maximum above 1. Then either
                // CredCardChooseInstallments is on, or adm is not forced with mode 3, store
                // interest is on, and the store mode fits: mode 3 always, mode 1 when the maximum
                // is at most CreditCardInstallmentsInterest, mode 2 when it is above. Example: max
                // 6, interest threshold 3, store interest on, store mode 2, adm interest off and
                // choose off give true.
                storeInstallments = CreditCardMaxInstallments > 1 ? (
                    CredCardChooseInstallments ||
                    !(CredCardAdmInterest && CreditCardToAboveAlwaysAdm == 3) &&
                    CredCardStoreInterest && (CreditCardToAboveAlwaysStore == 3 ||
                    (CreditCardToAboveAlwaysStore == 1 && CreditCardMaxInstallments <= CreditCardInstallmentsInterest) ||
                    (CreditCardToAboveAlwaysStore == 2 && CreditCardMaxInstallments > CreditCardInstallmentsInterest))) : false;
                // Same rule with the store and adm roles swapped. With the example above, choose
                // and adm interest are both off, so this is false and code 28 is listed.
                admInstallments = CreditCardMaxInstallments > 1 ? (
                    CredCardChooseInstallments ||
                    !(CredCardStoreInterest && CreditCardToAboveAlwaysStore == 3) &&
                    CredCardAdmInterest && (CreditCardToAboveAlwaysAdm == 3 ||
                    (CreditCardToAboveAlwaysAdm == 1 && CreditCardMaxInstallments <= CreditCardInstallmentsInterest) ||
                    (CreditCardToAboveAlwaysAdm == 2 && CreditCardMaxInstallments > CreditCardInstallmentsInterest))) : false;
            }
            // Each of these is listed when its installment flag is false, even for a Payment,
            // besides the usual credit-card test.
            restrictions.Add("26", typedCreditCardNotActive || !noInstallments || !payment && !cards && !creditCard && PaymentTypesRestrictions.IndexOf("[26]") < 0);
            restrictions.Add("27", typedCreditCardNotActive || !storeInstallments || !payment && !cards && !creditCard && PaymentTypesRestrictions.IndexOf("[27]") < 0);
            restrictions.Add("28", typedCreditCardNotActive || !admInstallments || !payment && !cards && !creditCard && PaymentTypesRestrictions.IndexOf("[28]") < 0);
            // Code 29 checks only TypedCreditCard and code 30 only PinPadConnected, unlike their
            // neighbours, which are kept available by either one.
            restrictions.Add("29", !TypedCreditCard || !payment && !cards && !creditCard && PaymentTypesRestrictions.IndexOf("[29]") < 0);
            restrictions.Add("30", !PinPadConnected || !payment && !cards && !creditCard && PaymentTypesRestrictions.IndexOf("[30]") < 0);
            restrictions.Add("31", typedCreditCardNotActive || !payment && !cards && !creditCard && PaymentTypesRestrictions.IndexOf("[31]") < 0);
            restrictions.Add("32", typedCreditCardNotActive || !payment && !cards && !creditCard && PaymentTypesRestrictions.IndexOf("[32]") < 0);
            restrictions.Add("33", typedCreditCardNotActive || !payment && !cards && !creditCard && PaymentTypesRestrictions.IndexOf("[33]") < 0);
            restrictions.Add("34", typedCreditCardNotActive || !payment && !cards && !creditCard && PaymentTypesRestrictions.IndexOf("[34]") < 0);
            restrictions.Add("35", typedCreditCardNotActive || !payment && !cards && !creditCard && PaymentTypesRestrictions.IndexOf("[35]") < 0);
            restrictions.Add("36", typedCreditCardNotActive || !payment && !cards && !creditCard && PaymentTypesRestrictions.IndexOf("[36]") < 0);
            restrictions.Add("37", typedCreditCardNotActive || !payment && !cards && !creditCard && PaymentTypesRestrictions.IndexOf("[37]") < 0);
            restrictions.Add("38", typedCreditCardNotActive || !payment && !cards && !creditCard && PaymentTypesRestrictions.IndexOf("[38]") < 0);
            restrictions.Add("39", typedCreditCardNotActive || !payment && !cards && !creditCard && PaymentTypesRestrictions.IndexOf("[39]") < 0);
            // Code 40 stays out only for Payment and Cancel.
            restrictions.Add("40", !payment && !cancel && PaymentTypesRestrictions.IndexOf("[40]") < 0);
            restrictions.Add("41", typedDebitCardNotActive || !payment && !cards && !debitCard && PaymentTypesRestrictions.IndexOf("[41]") < 0);
            // Codes 42 and 43 split the debit test the same way 29 and 30 split the credit test,
            // and they also stay out for BankPayment.
            restrictions.Add("42", !TypedDebitCard || !payment && !cards && !debitCard && !bankPayment && PaymentTypesRestrictions.IndexOf("[42]") < 0);
            restrictions.Add("43", !PinPadConnected || !payment && !cards && !debitCard && !bankPayment && PaymentTypesRestrictions.IndexOf("[43]") < 0);
            // Codes 44 and 45 stay out for credit, debit and bank payment operations, but they are
            // guarded by the credit flag. Without a pin pad or typed credit entry they are listed
            // even when typed debit entry is on.
            restrictions.Add("44", typedCreditCardNotActive || !payment && !cards && !creditCard && !debitCard && !bankPayment && PaymentTypesRestrictions.IndexOf("[44]") < 0);
            restrictions.Add("45", typedCreditCardNotActive || !payment && !cards && !creditCard && !debitCard && !bankPayment && PaymentTypesRestrictions.IndexOf("[45]") < 0);
            restrictions.Add("46", !payment && !bankPayment && PaymentTypesRestrictions.IndexOf("[46]") < 0);
            restrictions.Add("47", !payment && !bankPayment && PaymentTypesRestrictions.IndexOf("[47]") < 0);
            restrictions.Add("48", !payment && !bankPayment && PaymentTypesRestrictions.IndexOf("[48]") < 0);
            restrictions.Add("49", !payment && !check && PaymentTypesRestrictions.IndexOf("[49]") < 0);
            restrictions.Add("50", !payment && !bankPayment && PaymentTypesRestrictions.IndexOf("[50]") < 0);
            restrictions.Add("51", !payment && !bankPayment && PaymentTypesRestrictions.IndexOf("[51]") < 0);
            restrictions.Add("52", !payment && !bankPayment && PaymentTypesRestrictions.IndexOf("[52]") < 0);
            // For these codes, only a Payment or a bracket token keeps them out of the list.
            restrictions.Add("53", !payment && PaymentTypesRestrictions.IndexOf("[53]") < 0);
            restrictions.Add("54", !payment && PaymentTypesRestrictions.IndexOf("[54]") < 0);
            restrictions.Add("55", !payment && PaymentTypesRestrictions.IndexOf("[55]") < 0);
            restrictions.Add("56", !payment && PaymentTypesRestrictions.IndexOf("[56]") < 0);
            restrictions.Add("57", !payment && PaymentTypesRestrictions.IndexOf("[57]") < 0);
            restrictions.Add("58", !payment && PaymentTypesRestrictions.IndexOf("[58]") < 0);
            // Codes 60–64 stay out only for Payment and PrePaidCharge.
            restrictions.Add("60", !payment && !prePaidCharge && PaymentTypesRestrictions.IndexOf("[60]") < 0);
            restrictions.Add("61", !payment && !prePaidCharge && PaymentTypesRestrictions.IndexOf("[61]") < 0);
            restrictions.Add("62", !payment && !prePaidCharge && PaymentTypesRestrictions.IndexOf("[62]") < 0);
            restrictions.Add("63", !payment && !prePaidCharge && PaymentTypesRestrictions.IndexOf("[63]") < 0);
            restrictions.Add("64", !payment && !prePaidCharge && PaymentTypesRestrictions.IndexOf("[64]") < 0);
            restrictions.Add("70", !payment && PaymentTypesRestrictions.IndexOf("[70]") < 0);
            restrictions.Add("71", !payment && PaymentTypesRestrictions.IndexOf("[71]") < 0);
            restrictions.Add("72", !payment && PaymentTypesRestrictions.IndexOf("[72]") < 0);
            restrictions.Add("73", !payment && PaymentTypesRestrictions.IndexOf("[73]") < 0);
            restrictions.Add("74", !payment && PaymentTypesRestrictions.IndexOf("[74]") < 0);
            restrictions.Add("75", !payment && !bankPayment && PaymentTypesRestrictions.IndexOf("[75]") < 0);
            restrictions.Add("76", !payment && !bankPayment && PaymentTypesRestrictions.IndexOf("[76]") < 0);
            restrictions.Add("77", !payment && !bankPayment && PaymentTypesRestrictions.IndexOf("[77]") < 0);
            restrictions.Add("78", !payment && !bankPayment && PaymentTypesRestrictions.IndexOf("[78]") < 0);
            restrictions.Add("79", !payment && PaymentTypesRestrictions.IndexOf("[79]") < 0);
            restrictions.Add("80", !payment && PaymentTypesRestrictions.IndexOf("[80]") < 0);
            restrictions.Add("81", !payment && PaymentTypesRestrictions.IndexOf("[81]") < 0);
            restrictions.Add("82", !payment && PaymentTypesRestrictions.IndexOf("[82]") < 0);
            restrictions.Add("83", !payment && PaymentTypesRestrictions.IndexOf("[83]") < 0);
            restrictions.Add("84", !payment && PaymentTypesRestrictions.IndexOf("[84]") < 0);
            restrictions.Add("85", !payment && PaymentTypesRestrictions.IndexOf("[85]") < 0);
            restrictions.Add("86", !payment && !bankPayment && PaymentTypesRestrictions.IndexOf("[86]") < 0);
            restrictions.Add("87", !payment && !bankPayment && PaymentTypesRestrictions.IndexOf("[87]") < 0);
            restrictions.Add("88", !payment && !bankPayment && PaymentTypesRestrictions.IndexOf("[88]") < 0);
            restrictions.Add("89", !payment && !bankPayment && PaymentTypesRestrictions.IndexOf("[89]") < 0);
            restrictions.Add("90", !payment && !bankPayment && PaymentTypesRestrictions.IndexOf("[90]") < 0);
            restrictions.Add("91", !payment && !bankPayment && PaymentTypesRestrictions.IndexOf("[91]") < 0);
            restrictions.Add("92", !payment && !bankPayment && PaymentTypesRestrictions.IndexOf("[92]") < 0);
            restrictions.Add("93", !payment && !bankPayment && PaymentTypesRestrictions.IndexOf("[93]") < 0);
            restrictions.Add("94", !payment && !bankPayment && PaymentTypesRestrictions.IndexOf("[94]") < 0);
            restrictions.Add("95", !payment && !bankPayment && PaymentTypesRestrictions.IndexOf("[95]") < 0);
            restrictions.Add("96", !payment && !bankPayment && PaymentTypesRestrictions.IndexOf("[96]") < 0);
            restrictions.Add("97", !payment && !bankPayment && PaymentTypesRestrictions.IndexOf("[97]") < 0);
            restrictions.Add("98", !payment && !check && PaymentTypesRestrictions.IndexOf("[98]") < 0);
            restrictions.Add("99", !payment && !check && PaymentTypesRestrictions.IndexOf("[99]") < 0);
            // The 3000-range entries ignore the operation type and PaymentTypesRestrictions. None
            // of them is ever listed except 3021, 3029, 3045 and 3065, which follow
            // typedCreditCardNotActive.
            restrictions.Add("3000", false);
            restrictions.Add("3001", false);
            restrictions.Add("3002", false);
            restrictions.Add("3003", false);
            restrictions.Add("3004", false);
            restrictions.Add("3005", false);
            restrictions.Add("3006", false);
            restrictions.Add("3007", false);
            restrictions.Add("3008", false);
            restrictions.Add("3009", false);
            restrictions.Add("3010", false);
            restrictions.Add("3011", false);
            restrictions.Add("3012", false);
            restrictions.Add("3013", false);
            restrictions.Add("3014", false);
            restrictions.Add("3015", false);
            restrictions.Add("3016", false);
            restrictions.Add("3017", false);
            restrictions.Add("3018", false);
            restrictions.Add("3019", false);
            restrictions.Add("3020", false);
            restrictions.Add("3021", typedCreditCardNotActive);
            restrictions.Add("3022", false);
            restrictions.Add("3023", false);
            restrictions.Add("3024", false);
            restrictions.Add("3025", false);
            restrictions.Add("3026", false);
            restrictions.Add("3027", false);
            restrictions.Add("3028", false);
            restrictions.Add("3029", typedCreditCardNotActive);
            restrictions.Add("3030", false);
            restrictions.Add("3031", false);
            restrictions.Add("3032", false);
            restrictions.Add("3033", false);
            restrictions.Add("3034", false);
            restrictions.Add("3035", false);
            restrictions.Add("3036", false);
            restrictions.Add("3037", false);
            restrictions.Add("3038", false);
            restrictions.Add("3039", false);
            restrictions.Add("3040", false);
            restrictions.Add("3041", false);
            restrictions.Add("3042", false);
            restrictions.Add("3043", false);
            restrictions.Add("3044", false);
            restrictions.Add("3045", typedCreditCardNotActive);
            restrictions.Add("3046", false);
            restrictions.Add("3047", false);
            restrictions.Add("3048", false);
            restrictions.Add("3049", false);
            restrictions.Add("3050", false);
            restrictions.Add("3051", false);
            restrictions.Add("3052", false);
            restrictions.Add("3053", false);
            restrictions.Add("3054", false);
            restrictions.Add("3055", false);
            restrictions.Add("3056", false);
            restrictions.Add("3057", false);
            restrictions.Add("3058", false);
            restrictions.Add("3059", false);
            restrictions.Add("3060", false);
            restrictions.Add("3061", false);
            restrictions.Add("3062", false);
            restrictions.Add("3063", false);
            restrictions.Add("3064", false);
            restrictions.Add("3065", typedCreditCardNotActive);
            restrictions.Add("3066", false);
            restrictions.Add("3067", false);
            restrictions.Add("3068", false);
            restrictions.Add("3069", false);
            restrictions.Add("3070", false);
            restrictions.Add("3071", false);
            restrictions.Add("3072", false);
            restrictions.Add("3073", false);
            restrictions.Add("3074", false);
            restrictions.Add("3075", false);
            restrictions.Add("3076", false);
            restrictions.Add("3077", false);
            restrictions.Add("3078", false);
            restrictions.Add("3079", false);
            restrictions.Add("3080", false);
            restrictions.Add("3081", false);
            restrictions.Add("3082", false);
            restrictions.Add("3083", false);
            restrictions.Add("3084", false);
            restrictions.Add("3085", false);
            restrictions.Add("3086", false);
            restrictions.Add("3087", false);
            restrictions.Add("3088", false);
            restrictions.Add("3089", false);
            restrictions.Add("3090", false);
            restrictions.Add("3091", false);
            restrictions.Add("3092", false);
            restrictions.Add("3093", false);
            restrictions.Add("3094", false);
            restrictions.Add("3095", false);
            restrictions.Add("3096", false);
            restrictions.Add("3097", false);
            restrictions.Add("3098", false);
            restrictions.Add("3099", false);
            restrictions.Add("3100", false);
            restrictions.Add("3101", false);
            restrictions.Add("3102", false);
            restrictions.Add("3103", false);
            restrictions.Add("3104", false);
            restrictions.Add("3105", false);
            restrictions.Add("3106", false);
            restrictions.Add("3107", false);
            restrictions.Add("3108", false);
            restrictions.Add("3109", false);
            restrictions.Add("3110", false);
            restrictions.Add("3111", false);
            restrictions.Add("3112", false);
            restrictions.Add("3113", false);
            restrictions.Add("3114", false);
            restrictions.Add("3115", false);
            restrictions.Add("3116", false);
            restrictions.Add("3117", false);
            restrictions.Add("3118", false);
            restrictions.Add("3119", false);
            restrictions.Add("3120", false);
            restrictions.Add("3121", false);
            restrictions.Add("3122", false);
            restrictions.Add("3123", false);
            restrictions.Add("3124", false);
            restrictions.Add("3125", false);
            restrictions.Add("3126", false);
            restrictions.Add("3127", false);
            restrictions.Add("3128", false);
            restrictions.Add("3129", false);
            restrictions.Add("3130", false);
            restrictions.Add("3131", false);
            restrictions.Add("3132", false);
            restrictions.Add("3133", false);
            restrictions.Add("3134", false);
            restrictions.Add("3135", false);
            restrictions.Add("3136", false);
            restrictions.Add("3137", false);
            restrictions.Add("3138", false);
            restrictions.Add("3139", false);
            restrictions.Add("3140", false);
            restrictions.Add("3141", false);
            restrictions.Add("3142", false);
            restrictions.Add("3143", false);
            restrictions.Add("3144", false);
            restrictions.Add("3145", false);
            restrictions.Add("3160", false);
            restrictions.Add("3161", false);
            restrictions.Add("3162", false);
            restrictions.Add("3163", false);
            restrictions.Add("3164", false);
            restrictions.Add("3165", false);
            restrictions.Add("3166", false);
            restrictions.Add("3167", false);
            restrictions.Add("3168", false);
            restrictions.Add("3169", false);
            restrictions.Add("3170", false);
            restrictions.Add("3171", false);
            restrictions.Add("3172", false);
            restrictions.Add("3173", false);
            restrictions.Add("3174", false);
            restrictions.Add("3175", false);
            restrictions.Add("3176", false);
            restrictions.Add("3177", false);
            restrictions.Add("3178", false);
            restrictions.Add("3179", false);
            restrictions.Add("3180", false);
            restrictions.Add("3181", false);
            restrictions.Add("3182", false);
            restrictions.Add("3183", false);
            restrictions.Add("3184", false);
            restrictions.Add("3185", false);
            restrictions.Add("3186", false);
            restrictions.Add("3187", false);
            restrictions.Add("3188", false);
            restrictions.Add("3189", false);
            restrictions.Add("3190", false);
            restrictions.Add("3191", false);
            restrictions.Add("3192", false);
            restrictions.Add("3193", false);
            restrictions.Add("3194", false);
            restrictions.Add("3195", false);
            restrictions.Add("3196", false);
            restrictions.Add("3197", false);
            restrictions.Add("3198", false);
            restrictions.Add("3199", false);
            restrictions.Add("3200", false);
            restrictions.Add("3201", false);
            restrictions.Add("3202", false);
            restrictions.Add("3203", false);
            restrictions.Add("3204", false);
            restrictions.Add("3205", false);
            restrictions.Add("3206", false);
            restrictions.Add("3207", false);
            restrictions.Add("3208", false);
            restrictions.Add("3209", false);
            restrictions.Add("3210", false);
            restrictions.Add("3211", false);
            restrictions.Add("3212", false);
            restrictions.Add("3213", false);
            restrictions.Add("3214", false);
            restrictions.Add("3215", false);
            restrictions.Add("3216", false);
            restrictions.Add("3217", false);
            restrictions.Add("3218", false);
            restrictions.Add("3219", false);
            restrictions.Add("3220", false);
            restrictions.Add("3221", false);
            restrictions.Add("3222", false);
            restrictions.Add("3223", false);
            restrictions.Add("3224", false);
            restrictions.Add("3225", false);
            restrictions.Add("3226", false);
            restrictions.Add("3227", false);
            restrictions.Add("3228", false);
            restrictions.Add("3229", false);
            restrictions.Add("3230", false);
            restrictions.Add("3231", false);
            restrictions.Add("3232", false);
            restrictions.Add("3262", false);
            restrictions.Add("3263", false);
            restrictions.Add("3264", false);
            restrictions.Add("3267", false);
            restrictions.Add("3276", false);
            restrictions.Add("3277", false);
            restrictions.Add("3278", false);
            restrictions.Add("3279", false);
            restrictions.Add("3280", false);
            restrictions.Add("3281", false);
            restrictions.Add("3282", false);
            restrictions.Add("3283", false);
            restrictions.Add("3284", false);
            restrictions.Add("3285", false);
            restrictions.Add("3286", false);
            restrictions.Add("3287", false);
            restrictions.Add("3288", false);
            restrictions.Add("3289", false);
            restrictions.Add("3296", false);
            restrictions.Add("3297", false);
            restrictions.Add("3298", false);
            restrictions.Add("3299", false);
            restrictions.Add("3303", false);
            restrictions.Add("3304", false);
            restrictions.Add("3305", false);
            // Appends each true key with a trailing semicolon, so the result ends in ';' unless it
            // is empty, and codes appear in the dictionary's enumeration order.
            string crVal = "";
            foreach (KeyValuePair<string, bool> res in restrictions)
            {
                crVal += res.Value ? res.Key + ";" : "";
            }
            return crVal;
        }

        /// <summary>
        /// Returns true only when Company, Terminal and ServerAddress are filled in and none of the
        /// six watched settings differs from its Initial snapshot. On either failure, the message
        /// goes to LastError and is raised through OnDisplayError before false is returned. The
        /// missing-settings test runs first, so a missing value is reported even if settings also
        /// changed.
        /// </summary>
        public bool VerifyLanraNixParameters()
        {
            // One event-args object carries the warning title and image for both failure messages.
            var deea = new DisplayErrorEventArgs();
            deea.Title = "Atenção";
            deea.Image = MessageWindowImage.Warning;
            // Only these three fields open the error block. An empty PinPadPort on its own passes,
            // and is reported only alongside one of them.
            if (string.IsNullOrEmpty(Company) || string.IsNullOrEmpty(Terminal) ||
                string.IsNullOrEmpty(ServerAddress))
            {
                // count ends between 1 and 4, since at least one of the three fields tested above
                // is empty.
                var count = 0;
                if (string.IsNullOrEmpty(Company))
                {
                    count++;
                    // Each missing setting is appended with a leading newline, which becomes the
                    // line break in the list below.
                    deea.Message += "\nLoja (Empresa)";
                }
                if (string.IsNullOrEmpty(Terminal))
                {
                    count++;
                    deea.Message += "\nTerminal";
                }
                if (string.IsNullOrEmpty(ServerAddress))
                {
                    count++;
                    deea.Message += "\nNome ou IP do servidor do LanraNix";
                }
                if (string.IsNullOrEmpty(PinPadPort))
                {
                    count++;
                    deea.Message += "\nPorta do Pin Pad";
                }
                // With one missing setting, the message names it in quotes. The first three
                // characters are the newline and the entry's first two letters, so the Loja and
                // Porta entries take "da" and the others "do", and Replace strips the newline.
                // Example: only Terminal empty gives a sentence with "do" and "Terminal". Two or
                // three missing give the partial-settings text, and all four give the all-settings
                // text, each followed by the list.
                if (count == 1)
                    deea.Message = "A configuração " + (deea.Message.Substring(0, 3) == "\nLo" 
                        || deea.Message.Substring(0, 3) == "\nPo" ? "da " : "do ") + 
                        "\"" + deea.Message.Replace("\n", "") + "\" para iniciar o TEF não foi feita.\n\n";
                else if (count < 4)
                    deea.Message = "Algumas configurações para iniciar o TEF " +
                        "não foram feitas.\n\n" +
                        "Configurações que faltam:" + deea.Message;
                else deea.Message = "As configurações para iniciar o TEF não foram feitas.\n\n" +
                    "Configurações que faltam:" + deea.Message;
                // LastError is set before the event is raised, so a handler that reads LastError
                // sees this message.
                LastError = deea.Message;
                OnDisplayError(this, deea);
                return false;
            }
            // A non-null InitialCompany marks that the Initial snapshot exists; while it is null,
            // this check is skipped. After that, any difference in the six settings fails with a
            // message that the application must be restarted for them to take effect. Strings
            // compare by content and the typed-card switches by value.
            if (InitialCompany != null && (InitialCompany != Company || InitialTerminal != Terminal ||
                InitialServerAddress != ServerAddress || InitialPinPadPort != PinPadPort ||
                InitialTypedCreditCard != TypedCreditCard || InitialTypedDebitCard != TypedDebitCard))
            {
                deea.Message = "Configurações foram alteradas.\n\n" +
                    "A aplicação deve ser reiniciada para que elas tenham efeito.";
                LastError = deea.Message;
                OnDisplayError(this, deea);
                return false;
            }
            // Reached only when nothing is missing and nothing changed since the snapshot.
            return true;
        }
    }
}
