/*
 * Fills four UI Text labels with a fixed description of one chemical element, with one public
 * method per element. Every method writes the same four fields in the same order: a name line, an
 * atomic weight line, a category line and a bare three-digit atomic number. All four values are
 * literal strings with their label prefixes included, so nothing is computed, looked up or
 * validated. No state is kept besides the Text contents, so whichever method ran last decides what
 * the panel shows. The four Text references must be assigned before any method is called.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// As a MonoBehaviour it sits on a scene object and gets its Text fields wired in the Inspector.
/// Each public, parameterless void method has the shape a UnityEvent listener, such as a Button
/// click, accepts. There is no Awake, Start or Update, so the class does nothing until one of these
/// methods is invoked.
/// </summary>
public class ElementData : MonoBehaviour 
{
    /// <summary>
    /// Receives the full line including its prefix, e.g. "Name: Hydrogen", so reading it back
    /// returns the prefix too.
    /// </summary>
    public Text Name;
    /// <summary>
    /// Every method writes the atomic weight line here, e.g. "Atomic Weight: 1.008"; the atomic
    /// number itself goes to the number field instead.
    /// </summary>
    public Text AtomicNumber;
    /// <summary>
    /// Holds the category line, e.g. "Category: Non-Metal". The label text is typed out in each
    /// method rather than shared, so renaming a category means editing every method that uses it.
    /// </summary>
    public Text Group;
    /// <summary>
    /// Holds only the atomic number as a zero-padded three-digit string with no prefix, e.g. "001"
    /// for hydrogen and "118" for the highest entry. It is text, so nothing here sorts or compares
    /// it numerically.
    /// </summary>
    public Text number;

    /// <summary>
    /// Each element method follows this pattern. The four assignments do not depend on each other,
    /// so their order only matters when a Text reference is missing. The first access to an
    /// unassigned field throws, so fields set before it show the new element while the rest still
    /// show the previous one.
    /// </summary>
    public void hydrogen()
    {
        // The "Name: " prefix is part of the literal, so changing the label wording means editing
        // it in every method.
        Name.text = "Name: Hydrogen";
        AtomicNumber.text = "Atomic Weight: 1.008";
        Group.text = "Category: Non-Metal";
        // Padded to three digits, so 1 becomes "001" and 12 becomes "012". Numbers of 100 and
        // above fill all three digits with no padding.
        number.text = "001";
    }

    /// <summary>
    /// "Nobel Gas" is typed separately here and in six other methods (neon, argon, krypton, xenon,
    /// radon, Ununoctium), and all seven must change together if the label does.
    /// </summary>
    public void helium()
    {
        Name.text = "Name: Helium";
        AtomicNumber.text = "Atomic Weight: 4.003";
        Group.text = "Category: Nobel Gas";
        number.text = "002";
    }

    public void lithium()
    {
        Name.text = "Name: Lithium";
        AtomicNumber.text = "Atomic Weight: 6.941";
        Group.text = "Category: Alkali Metal";
        number.text = "003";
    }

    /// <summary>
    /// Method names differ in case, e.g. lithium is lower-case and Beryllium is capitalised. A
    /// listener bound by name in the Inspector refers to the exact spelling, so renaming a method
    /// breaks that binding.
    /// </summary>
    public void Beryllium()
    {
        Name.text = "Name: Beryllium";
        AtomicNumber.text = "Atomic Weight: 9.012";
        Group.text = "Category: Alkaline Earth";
        number.text = "004";
    }

    /// <summary>
    /// Boron's "Semi-Metal" is display text only; no code here branches on the category.
    /// </summary>
    public void boron()
    {
        Name.text = "Name: Boron";
        AtomicNumber.text = "Atomic Weight: 10.811";
        Group.text = "Category: Semi-Metal";
        number.text = "005";
    }

    public void carbon()
    {
        Name.text = "Name: Carbon";
        AtomicNumber.text = "Atomic Weight: 12.011";
        Group.text = "Category: Non-Metal";
        number.text = "006";
    }

    public void Nitrogen()
    {
        Name.text = "Name: Nitrogen";
        AtomicNumber.text = "Atomic Weight: 14.007";
        Group.text = "Category: Non-Metal";
        number.text = "007";
    }

    public void oxygen()
    {
        Name.text = "Name: Oxygen";
        AtomicNumber.text = "Atomic Weight: 15.999";
        Group.text = "Category: Non-Metal";
        number.text = "008";
    }

    /// <summary>
    /// "Halogen" is written for fluorine, chlorine, bromine, iodine, astatine and Ununseptium.
    /// </summary>
    public void fluorine()
    {
        Name.text = "Name: Fluorine";
        AtomicNumber.text = "Atomic Weight: 18.998";
        Group.text = "Category: Halogen";
        number.text = "009";
    }

    /// <summary>
    /// "20.180" keeps its trailing zero because the weight is stored as text, not formatted from a
    /// number.
    /// </summary>
    public void neon()
    {
        Name.text = "Name: Neon";
        AtomicNumber.text = "Atomic Weight: 20.180";
        Group.text = "Category: Nobel Gas";
        number.text = "010";
    }

    /// <summary>
    /// "Alkali Metal" is written for lithium, sodium, potassium, rubidium, cesium and francium.
    /// Hydrogen, though numbered "001", uses "Non-Metal".
    /// </summary>
    public void sodium()
    {
        Name.text = "Name: Sodium";
        AtomicNumber.text = "Atomic Weight: 22.990";
        Group.text = "Category: Alkali Metal";
        number.text = "011";
    }

    /// <summary>
    /// "Alkaline Earth" is shared by beryllium, magnesium, calcium, strontium, barium and radium.
    /// </summary>
    public void Magnesium()
    {
        Name.text = "Name: Magnesium";
        AtomicNumber.text = "Atomic Weight: 24.305";
        Group.text = "Category: Alkaline Earth";
        number.text = "012";
    }

    /// <summary>
    /// "Basic Metal" is used here and again for gallium, indium, tin, thallium, lead, bismuth and
    /// the methods numbered 113 to 116.
    /// </summary>
    public void Aluminium()
    {
        Name.text = "Name: Aluminium";
        AtomicNumber.text = "Atomic Weight: 26.982";
        Group.text = "Category: Basic Metal";
        number.text = "013";
    }

    /// <summary>
    /// "Semi-Metal" is shared by boron, silicon, germanium, arsenic, antimony, tellurium and
    /// polonium.
    /// </summary>
    public void Silicon()
    {
        Name.text = "Name: Silicon";
        AtomicNumber.text = "Atomic Weight: 28.086";
        Group.text = "Category: Semi-Metal";
        number.text = "014";
    }

    public void Phosphorus()
    {
        Name.text = "Name: Phosphorus";
        AtomicNumber.text = "Atomic Weight: 30.974";
        Group.text = "Category: Non-Metal";
        number.text = "015";
    }

    public void Sulfur()
    {
        Name.text = "Name: Sulfur";
        AtomicNumber.text = "Atomic Weight: 32.066";
        Group.text = "Category: Non-Metal";
        number.text = "016";
    }

    public void Chlorine()
    {
        Name.text = "Name: Chlorine";
        AtomicNumber.text = "Atomic Weight: 35.453";
        Group.text = "Category: Halogen";
        number.text = "017";
    }

    public void Argon()
    {
        Name.text = "Name: Argon";
        AtomicNumber.text = "Atomic Weight: 39.948";
        Group.text = "Category: Nobel Gas";
        number.text = "018";
    }

    /// <summary>
    /// Potassium's weight string is smaller than argon's just before it. Each value is an
    /// independent literal, so nothing relies on weights rising with the number.
    /// </summary>
    public void Potassium()
    {
        Name.text = "Name: Potassium";
        AtomicNumber.text = "Atomic Weight: 39.098";
        Group.text = "Category: Alkali Metal";
        number.text = "019";
    }

    public void Calcium()
    {
        Name.text = "Name: Calcium";
        AtomicNumber.text = "Atomic Weight: 40.078";
        Group.text = "Category: Alkaline Earth";
        number.text = "020";
    }

    /// <summary>
    /// From here through zinc every method writes "Transition Metal". The methods are laid out in
    /// atomic number order, but the code does not depend on that order.
    /// </summary>
    public void Scandium()
    {
        Name.text = "Name: Scandium";
        AtomicNumber.text = "Atomic Weight: 44.956";
        Group.text = "Category: Transition Metal";
        number.text = "021";
    }

    public void Titanium()
    {
        Name.text = "Name: Titanium";
        AtomicNumber.text = "Atomic Weight: 47.867";
        Group.text = "Category: Transition Metal";
        number.text = "022";
    }

    public void Vanadium()
    {
        Name.text = "Name: Vanadium";
        AtomicNumber.text = "Atomic Weight: 50.942";
        Group.text = "Category: Transition Metal";
        number.text = "023";
    }

    public void Chromium()
    {
        Name.text = "Name: Chromium";
        AtomicNumber.text = "Atomic Weight: 51.996";
        Group.text = "Category: Transition Metal";
        number.text = "024";
    }

    public void Manganese()
    {
        Name.text = "Name: Manganese";
        AtomicNumber.text = "Atomic Weight: 54.938";
        Group.text = "Category: Transition Metal";
        number.text = "025";
    }

    public void Iron()
    {
        Name.text = "Name: Iron";
        AtomicNumber.text = "Atomic Weight: 55.845";
        Group.text = "Category: Transition Metal";
        number.text = "026";
    }

    public void Cobalt()
    {
        Name.text = "Name: Cobalt";
        AtomicNumber.text = "Atomic Weight: 58.933";
        Group.text = "Category: Transition Metal";
        number.text = "027";
    }

    public void Nickel()
    {
        Name.text = "Name: Nickel";
        AtomicNumber.text = "Atomic Weight: 58.693";
        Group.text = "Category: Transition Metal";
        number.text = "028";
    }

    public void Copper()
    {
        Name.text = "Name: Copper";
        AtomicNumber.text = "Atomic Weight: 63.546";
        Group.text = "Category: Transition Metal";
        number.text = "029";
    }

    /// <summary>
    /// "65.38" has two decimals where most neighbours have three. The string is shown exactly as
    /// written, since no numeric formatting is applied.
    /// </summary>
    public void Zinc()
    {
        Name.text = "Name: Zinc";
        AtomicNumber.text = "Atomic Weight: 65.38";
        Group.text = "Category: Transition Metal";
        number.text = "030";
    }

    public void Gallium()
    {
        Name.text = "Name: Gallium";
        AtomicNumber.text = "Atomic Weight: 69.723";
        Group.text = "Category: Basic Metal";
        number.text = "031";
    }

    public void Germanium()
    {
        Name.text = "Name: Germanium";
        AtomicNumber.text = "Atomic Weight: 72.631";
        Group.text = "Category: Semi-Metal";
        number.text = "032";
    }

    public void Arsenic()
    {
        Name.text = "Name: Arsenic";
        AtomicNumber.text = "Atomic Weight: 74.922";
        Group.text = "Category: Semi-Metal";
        number.text = "033";
    }

    public void Selenium()
    {
        Name.text = "Name: Selenium";
        AtomicNumber.text = "Atomic Weight: 78.971";
        Group.text = "Category: Non-Metal";
        number.text = "034";
    }

    public void Bromine()
    {
        Name.text = "Name: Bromine";
        AtomicNumber.text = "Atomic Weight: 79.904";
        Group.text = "Category: Halogen";
        number.text = "035";
    }

    public void Krypton()
    {
        Name.text = "Name: Krypton";
        AtomicNumber.text = "Atomic Weight: 83.798";
        Group.text = "Category: Nobel Gas";
        number.text = "036";
    }

    public void Rubidium()
    {
        Name.text = "Name: Rubidium";
        AtomicNumber.text = "Atomic Weight: 85.468";
        Group.text = "Category: Alkali Metal";
        number.text = "037";
    }

    public void Strontium()
    {
        Name.text = "Name: Strontium";
        AtomicNumber.text = "Atomic Weight: 87.62";
        Group.text = "Category: Alkaline Earth";
        number.text = "038";
    }

    public void Yttrium()
    {
        Name.text = "Name: Yttrium";
        AtomicNumber.text = "Atomic Weight: 88.906";
        Group.text = "Category: Transition Metal";
        number.text = "039";
    }

    public void Zirconium()
    {
        Name.text = "Name: Zirconium";
        AtomicNumber.text = "Atomic Weight: 91.224";
        Group.text = "Category: Transition Metal";
        number.text = "040";
    }

    public void Niobium()
    {
        Name.text = "Name: Niobium";
        AtomicNumber.text = "Atomic Weight: 92.906";
        Group.text = "Category: Transition Metal";
        number.text = "041";
    }

    public void Molybdenum()
    {
        Name.text = "Name: Molybdenum";
        AtomicNumber.text = "Atomic Weight: 95.95";
        Group.text = "Category: Transition Metal";
        number.text = "042";
    }

    public void Technetium()
    {
        Name.text = "Name: Technetium";
        AtomicNumber.text = "Atomic Weight: 98.907";
        Group.text = "Category: Transition Metal";
        number.text = "043";
    }

    public void Ruthenium()
    {
        Name.text = "Name: Ruthenium";
        AtomicNumber.text = "Atomic Weight: 101.07";
        Group.text = "Category: Transition Metal";
        number.text = "044";
    }

    public void Rhodium()
    {
        Name.text = "Name: Rhodium";
        AtomicNumber.text = "Atomic Weight: 102.906";
        Group.text = "Category: Transition Metal";
        number.text = "045";
    }

    public void Palladium()
    {
        Name.text = "Name: Palladium";
        AtomicNumber.text = "Atomic Weight: 106.42";
        Group.text = "Category: Transition Metal";
        number.text = "046";
    }

    public void Silver()
    {
        Name.text = "Name: Silver";
        AtomicNumber.text = "Atomic Weight: 107.868";
        Group.text = "Category: Transition Metal";
        number.text = "047";
    }

    public void Cadmium()
    {
        Name.text = "Name: Cadmium";
        AtomicNumber.text = "Atomic Weight: 112.411";
        Group.text = "Category: Transition Metal";
        number.text = "048";
    }

    public void Indium()
    {
        Name.text = "Name: Indium";
        AtomicNumber.text = "Atomic Weight: 114.818";
        Group.text = "Category: Basic Metal";
        number.text = "049";
    }

    public void Tin()
    {
        Name.text = "Name: Tin";
        AtomicNumber.text = "Atomic Weight: 118.711";
        Group.text = "Category: Basic Metal";
        number.text = "050";
    }

    /// <summary>
    /// "121.760" keeps its trailing zero as written, like the other weights ending in zero.
    /// </summary>
    public void Antimony()
    {
        Name.text = "Name: Antimony";
        AtomicNumber.text = "Atomic Weight: 121.760";
        Group.text = "Category: Semi-Metal";
        number.text = "051";
    }

    public void Tellurium()
    {
        Name.text = "Name: Tellurium";
        AtomicNumber.text = "Atomic Weight: 127.6";
        Group.text = "Category: Semi-Metal";
        number.text = "052";
    }

    /// <summary>
    /// Iodine's weight is below tellurium's even though its number is higher. Each method only
    /// writes its own literals, so this ordering affects nothing.
    /// </summary>
    public void Iodine()
    {
        Name.text = "Name: Iodine";
        AtomicNumber.text = "Atomic Weight: 126.904";
        Group.text = "Category: Halogen";
        number.text = "053";
    }

    public void Xenon()
    {
        Name.text = "Name: Xenon";
        AtomicNumber.text = "Atomic Weight: 131.294";
        Group.text = "Category: Nobel Gas";
        number.text = "054";
    }

    public void Cesium()
    {
        Name.text = "Name: Cesium";
        AtomicNumber.text = "Atomic Weight: 132.905";
        Group.text = "Category: Alkali Metal";
        number.text = "055";
    }

    /// <summary>
    /// Barium ends the first unbroken run at "056"; the next method jumps to hafnium at "072".
    /// </summary>
    public void Barium()
    {
        Name.text = "Name: Barium";
        AtomicNumber.text = "Atomic Weight: 137.328";
        Group.text = "Category: Alkaline Earth";
        number.text = "056";
    }

    /// <summary>
    /// Numbers 057 to 071 are written by the lanthanide methods placed near the end of the class,
    /// so source order here is not numeric order.
    /// </summary>
    public void Hafnium()
    {
        Name.text = "Name: Hafnium";
        AtomicNumber.text = "Atomic Weight: 178.49";
        Group.text = "Category: Transition Metal";
        number.text = "072";
    }

    public void Tantalum()
    {
        Name.text = "Name: Tantalum";
        AtomicNumber.text = "Atomic Weight: 180.948";
        Group.text = "Category: Transition Metal";
        number.text = "073";
    }

    public void Tungsten()
    {
        Name.text = "Name: Tungsten";
        AtomicNumber.text = "Atomic Weight: 183.84";
        Group.text = "Category: Transition Metal";
        number.text = "074";
    }

    public void Rhenium()
    {
        Name.text = "Name: Rhenium";
        AtomicNumber.text = "Atomic Weight: 186.207";
        Group.text = "Category: Transition Metal";
        number.text = "075";
    }

    public void Osmium()
    {
        Name.text = "Name: Osmium";
        AtomicNumber.text = "Atomic Weight: 190.23";
        Group.text = "Category: Transition Metal";
        number.text = "076";
    }

    public void Iridium()
    {
        Name.text = "Name: Iridium";
        AtomicNumber.text = "Atomic Weight: 192.217";
        Group.text = "Category: Transition Metal";
        number.text = "077";
    }

    public void Platinum()
    {
        Name.text = "Name: Platinum";
        AtomicNumber.text = "Atomic Weight: 195.085";
        Group.text = "Category: Transition Metal";
        number.text = "078";
    }

    public void Gold()
    {
        Name.text = "Name: Gold";
        AtomicNumber.text = "Atomic Weight: 196.967";
        Group.text = "Category: Transition Metal";
        number.text = "079";
    }

    /// <summary>
    /// Mercury closes this run of transition metals with "080"; thallium at "081" switches to
    /// "Basic Metal".
    /// </summary>
    public void Mercury()
    {
        Name.text = "Name: Mercury";
        AtomicNumber.text = "Atomic Weight: 200.592";
        Group.text = "Category: Transition Metal";
        number.text = "080";
    }

    public void Thallium()
    {
        Name.text = "Name: Thallium";
        AtomicNumber.text = "Atomic Weight: 204.383";
        Group.text = "Category: Basic Metal";
        number.text = "081";
    }

    public void Lead()
    {
        Name.text = "Name: Lead";
        AtomicNumber.text = "Atomic Weight: 207.2";
        Group.text = "Category: Basic Metal";
        number.text = "082";
    }

    public void Bismuth()
    {
        Name.text = "Name: Bismuth";
        AtomicNumber.text = "Atomic Weight: 208.980";
        Group.text = "Category: Basic Metal";
        number.text = "083";
    }

    public void Polonium()
    {
        Name.text = "Name: Polonium";
        AtomicNumber.text = "Atomic Weight: 208.982";
        Group.text = "Category: Semi-Metal";
        number.text = "084";
    }

    public void Astatine()
    {
        Name.text = "Name: Astatine";
        AtomicNumber.text = "Atomic Weight: 209.987";
        Group.text = "Category: Halogen";
        number.text = "085";
    }

    public void Radon()
    {
        Name.text = "Name: Radon";
        AtomicNumber.text = "Atomic Weight: 222.018";
        Group.text = "Category: Nobel Gas";
        number.text = "086";
    }

    public void Francium()
    {
        Name.text = "Name: Francium";
        AtomicNumber.text = "Atomic Weight: 223.020";
        Group.text = "Category: Alkali Metal";
        number.text = "087";
    }

    /// <summary>
    /// Radium at "088" is followed directly by rutherfordium at "104". The actinide methods for 089
    /// to 103 come after the lanthanides further down.
    /// </summary>
    public void Radium()
    {
        Name.text = "Name: Radium";
        AtomicNumber.text = "Atomic Weight: 226.025";
        Group.text = "Category: Alkaline Earth";
        number.text = "088";
    }

    public void Rutherfordium()
    {
        Name.text = "Name: Rutherfordium";
        // From here the weight is a bracketed whole number such as "[261]". The brackets are part
        // of the literal and are displayed as they are.
        AtomicNumber.text = "Atomic Weight: [261]";
        Group.text = "Category: Transition Metal";
        number.text = "104";
    }

    public void Dubnium()
    {
        Name.text = "Name: Dubnium";
        AtomicNumber.text = "Atomic Weight: [262]";
        Group.text = "Category: Transition Metal";
        number.text = "105";
    }

    public void Seaborgium()
    {
        Name.text = "Name: Seaborgium";
        AtomicNumber.text = "Atomic Weight: [266]";
        Group.text = "Category: Transition Metal";
        number.text = "106";
    }

    public void Bohrium()
    {
        Name.text = "Name: Bohrium";
        AtomicNumber.text = "Atomic Weight: [264]";
        Group.text = "Category: Transition Metal";
        number.text = "107";
    }

    public void Hassium()
    {
        Name.text = "Name: Hassium";
        AtomicNumber.text = "Atomic Weight: [269]";
        Group.text = "Category: Transition Metal";
        number.text = "108";
    }

    public void Meitnerium()
    {
        Name.text = "Name: Meitnerium";
        AtomicNumber.text = "Atomic Weight: [268]";
        Group.text = "Category: Transition Metal";
        number.text = "109";
    }

    /// <summary>
    /// Darmstadtium repeats hassium's "[269]". Duplicate weights have no effect, since nothing
    /// looks an element up by weight.
    /// </summary>
    public void Darmstadtium()
    {
        Name.text = "Name: Darmstadtium";
        AtomicNumber.text = "Atomic Weight: [269]";
        Group.text = "Category: Transition Metal";
        number.text = "110";
    }

    public void Roentgenium()
    {
        Name.text = "Name: Roentgenium";
        AtomicNumber.text = "Atomic Weight: [272]";
        Group.text = "Category: Transition Metal";
        number.text = "111";
    }

    public void Copernicium()
    {
        Name.text = "Name: Copernicium";
        AtomicNumber.text = "Atomic Weight: [277]";
        Group.text = "Category: Transition Metal";
        number.text = "112";
    }

    public void Ununtrium()
    {
        Name.text = "Name: Ununtrium";
        // "Unknown" replaces the number entirely. Ununtrium, Ununpentium, Ununseptium and
        // Ununoctium all write it, so the weight line is not always numeric.
        AtomicNumber.text = "Atomic Weight: Unknown";
        Group.text = "Category: Basic Metal";
        number.text = "113";
    }

    public void Flerovium()
    {
        Name.text = "Name: Flerovium";
        AtomicNumber.text = "Atomic Weight: [289]";
        Group.text = "Category: Basic Metal";
        number.text = "114";
    }

    public void Ununpentium()
    {
        Name.text = "Name: Ununpentium";
        AtomicNumber.text = "Atomic Weight: Unknown";
        Group.text = "Category: Basic Metal";
        number.text = "115";
    }

    public void Livermorium()
    {
        Name.text = "Name: Livermorium";
        AtomicNumber.text = "Atomic Weight: [298]";
        Group.text = "Category: Basic Metal";
        number.text = "116";
    }

    public void Ununseptium()
    {
        Name.text = "Name: Ununseptium";
        AtomicNumber.text = "Atomic Weight: Unknown";
        Group.text = "Category: Halogen";
        number.text = "117";
    }

    /// <summary>
    /// Ununoctium writes "118", the highest number in the class. Taken together, the methods write
    /// each number from "001" to "118" exactly once.
    /// </summary>
    public void Ununoctium()
    {
        Name.text = "Name: Ununoctium";
        AtomicNumber.text = "Atomic Weight: Unknown";
        Group.text = "Category: Nobel Gas";
        number.text = "118";
    }

    /// <summary>
    /// The lanthanide methods fill 057 to 071 and share the "Lanthanide Series" category. They come
    /// after the 104 to 118 block in source but behave exactly like the others.
    /// </summary>
    public void Lanthanum()
    {
        Name.text = "Name: Lanthanum";
        AtomicNumber.text = "Atomic Weight: 138.905";
        Group.text = "Category: Lanthanide Series";
        number.text = "057";
    }

    public void Cerium()
    {
        Name.text = "Name: Cerium";
        AtomicNumber.text = "Atomic Weight: 140.116";
        Group.text = "Category: Lanthanide Series";
        number.text = "058";
    }

    public void Praseodymium()
    {
        Name.text = "Name: Praseodymium";
        AtomicNumber.text = "Atomic Weight: 140.908";
        Group.text = "Category: Lanthanide Series";
        number.text = "059";
    }

    public void Neodymium()
    {
        Name.text = "Name: Neodymium";
        AtomicNumber.text = "Atomic Weight: 144.243";
        Group.text = "Category: Lanthanide Series";
        number.text = "060";
    }

    public void Promethium()
    {
        Name.text = "Name: Promethium";
        AtomicNumber.text = "Atomic Weight: 144.913";
        Group.text = "Category: Lanthanide Series";
        number.text = "061";
    }

    public void Samarium()
    {
        Name.text = "Name: Samarium";
        AtomicNumber.text = "Atomic Weight: 150.36";
        Group.text = "Category: Lanthanide Series";
        number.text = "062";
    }

    public void Europium()
    {
        Name.text = "Name: Europium";
        AtomicNumber.text = "Atomic Weight: 151.964";
        Group.text = "Category: Lanthanide Series";
        number.text = "063";
    }

    public void Gadolinium()
    {
        Name.text = "Name: Gadolinium";
        AtomicNumber.text = "Atomic Weight: 157.25";
        Group.text = "Category: Lanthanide Series";
        number.text = "064";
    }

    public void Terbium()
    {
        Name.text = "Name: Terbium";
        AtomicNumber.text = "Atomic Weight: 158.925";
        Group.text = "Category: Lanthanide Series";
        number.text = "065";
    }

    public void Dysprosium()
    {
        Name.text = "Name: Dysprosium";
        AtomicNumber.text = "Atomic Weight: 162.500";
        Group.text = "Category: Lanthanide Series";
        number.text = "066";
    }

    public void Holmium()
    {
        Name.text = "Name: Holmium";
        AtomicNumber.text = "Atomic Weight: 164.930";
        Group.text = "Category: Lanthanide Series";
        number.text = "067";
    }

    public void Erbium()
    {
        Name.text = "Name: Erbium";
        AtomicNumber.text = "Atomic Weight: 167.259";
        Group.text = "Category: Lanthanide Series";
        number.text = "068";
    }

    public void Thulium()
    {
        Name.text = "Name: Thulium";
        AtomicNumber.text = "Atomic Weight: 168.934";
        Group.text = "Category: Lanthanide Series";
        number.text = "069";
    }

    public void Ytterbium()
    {
        Name.text = "Name: Ytterbium";
        AtomicNumber.text = "Atomic Weight: 173.055";
        Group.text = "Category: Lanthanide Series";
        number.text = "070";
    }

    /// <summary>
    /// Lutetium at "071" is the last lanthanide; the next method, actinium, resumes at "089".
    /// </summary>
    public void Lutetium()
    {
        Name.text = "Name: Lutetium";
        AtomicNumber.text = "Atomic Weight: 174.967";
        Group.text = "Category: Lanthanide Series";
        number.text = "071";
    }

    /// <summary>
    /// The actinide methods fill 089 to 103 with the "Actinide Series" category and close the
    /// class.
    /// </summary>
    public void Actinium()
    {
        Name.text = "Name: Actinium";
        AtomicNumber.text = "Atomic Weight: 227.028";
        Group.text = "Category: Actinide Series";
        number.text = "089";
    }

    public void Thorium()
    {
        Name.text = "Name: Thorium";
        AtomicNumber.text = "Atomic Weight: 232.038";
        Group.text = "Category: Actinide Series";
        number.text = "090";
    }

    /// <summary>
    /// Protactinium's weight is below thorium's, and neptunium's is below uranium's. As elsewhere,
    /// these are fixed strings that no code compares.
    /// </summary>
    public void Protactinium()
    {
        Name.text = "Name: Protactinium";
        AtomicNumber.text = "Atomic Weight: 231.036";
        Group.text = "Category: Actinide Series";
        number.text = "091";
    }

    public void Uranium()
    {
        Name.text = "Name: Uranium";
        AtomicNumber.text = "Atomic Weight: 238.029";
        Group.text = "Category: Actinide Series";
        number.text = "092";
    }

    public void Neptunium()
    {
        Name.text = "Name: Neptunium";
        AtomicNumber.text = "Atomic Weight: 237.048";
        Group.text = "Category: Actinide Series";
        number.text = "093";
    }

    public void Plutonium()
    {
        Name.text = "Name: Plutonium";
        AtomicNumber.text = "Atomic Weight: 244.064";
        Group.text = "Category: Actinide Series";
        number.text = "094";
    }

    public void Americium()
    {
        Name.text = "Name: Americium";
        AtomicNumber.text = "Atomic Weight: 243.061";
        Group.text = "Category: Actinide Series";
        number.text = "095";
    }

    public void Curium()
    {
        Name.text = "Name: Curium";
        AtomicNumber.text = "Atomic Weight: 247.070";
        Group.text = "Category: Actinide Series";
        number.text = "096";
    }

    /// <summary>
    /// Berkelium repeats curium's weight string "247.070". The two methods share no code, so each
    /// literal must be changed separately.
    /// </summary>
    public void Berkelium()
    {
        Name.text = "Name: Berkelium";
        AtomicNumber.text = "Atomic Weight: 247.070";
        Group.text = "Category: Actinide Series";
        number.text = "097";
    }

    public void Californium()
    {
        Name.text = "Name: Californium";
        AtomicNumber.text = "Atomic Weight: 251.080";
        Group.text = "Category: Actinide Series";
        number.text = "098";
    }

    /// <summary>
    /// Einsteinium uses the bracketed form "[254]" while its neighbours use decimals, so the weight
    /// label mixes both styles within this series.
    /// </summary>
    public void Einsteinium()
    {
        Name.text = "Name: Einsteinium";
        AtomicNumber.text = "Atomic Weight: [254]";
        Group.text = "Category: Actinide Series";
        number.text = "099";
    }

    public void Fermium()
    {
        Name.text = "Name: Fermium";
        AtomicNumber.text = "Atomic Weight: 257.095";
        Group.text = "Category: Actinide Series";
        number.text = "100";
    }

    public void Mendelevium()
    {
        Name.text = "Name: Mendelevium";
        AtomicNumber.text = "Atomic Weight: 258.1";
        Group.text = "Category: Actinide Series";
        number.text = "101";
    }

    public void Nobelium()
    {
        Name.text = "Name: Nobelium";
        AtomicNumber.text = "Atomic Weight: 259.101";
        Group.text = "Category: Actinide Series";
        number.text = "102";
    }

    /// <summary>
    /// Lawrencium, "103", is the last method. After any call the panel keeps these four strings
    /// until another method overwrites them.
    /// </summary>
    public void Lawrencium()
    {
        Name.text = "Name: Lawrencium";
        AtomicNumber.text = "Atomic Weight: [262]";
        Group.text = "Category: Actinide Series";
        number.text = "103";
    }

}
