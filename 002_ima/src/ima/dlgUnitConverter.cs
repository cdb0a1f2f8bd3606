/*
 * Converts a number typed by the user from one unit to another within a chosen physical category,
 * with a decimal prefix on each side. The constructor builds an in-memory table of category, unit
 * name, symbol and factor, and the Load handler fills the category and prefix lists. Load then
 * opens the _bFillDialog gate and picks defaults, which sets off a chain: a category change
 * refills both unit lists, and picking a unit or a prefix stores its factor or multiplier in a
 * field and updates the side's caption. Each of those handlers, and every edit of the source box,
 * calls Calculate, which reads the shared fields and writes the result into the read-only
 * destination box.
 */
using System;
using System.Data;
using System.Windows.Forms;


namespace ima
{
	/// <summary>
	/// Jedinični konvertor
	/// </summary>
	public partial class dlgUnitConverter : Repository.dlgBase
	{
		//
		// konstantan izvor podataka, sadrži sve moguće parametre i jedinice za konvertovanje
		private DataTable _drUnitOfMeasurementConversions;
		//
		// privatne promjenljive
		double _ddSrcPower = -1.0D;
		/// <summary>
		/// Unit factors for the source and destination side, copied from the table's Factor column
		/// when a unit is picked. The value -1 marks a side with no unit yet, and Calculate returns
		/// early on it, so no result appears until both sides have a unit.
		/// </summary>
		double _ddDstPower = -1.0D;
		/// <summary>
		/// Prefix multipliers from MeaPower, which returns only positive values, so -1 here means
		/// no prefix has been picked yet. Calculate does not test these, but while both are still
		/// -1 they cancel in its formula: x*(-1)*d/(s*(-1)) equals x*d/s.
		/// </summary>
		double _ddSrcMeaPower = -1.0D;
		double _ddDstMeaPower = -1.0D;
		/// <summary>
		/// Gate for the combo handlers. While it is false they do nothing, so filling the lists in
		/// Load cannot start lookups or conversions against half-filled controls.
		/// </summary>
		bool _bFillDialog = false;
		/// <summary>
		/// The unit symbol (from the To column) and the prefix multiplier as text for each side.
		/// They are cached separately because the unit handlers and the prefix handlers each
		/// rebuild the same caption, "symbol - prefix", and each needs the other's last part.
		/// </summary>
		string _sSrcMeaPowerSymbol = "";
		string _sDstMeaPowerSymbol = "";
		string _sSrcMeaPowerName = "";
		string _sDstMeaPowerName = "";

		/// <summary>
		/// Konstruktor
		/// </summary>
		public dlgUnitConverter()
		{
			//
			// potrebno za dizajner
			//
			InitializeComponent();

			//
			// konstruisiši konstantan izvor podataka za parametre i jedinične konverzije
			_drUnitOfMeasurementConversions = new DataTable();

			// The table has four columns: category, unit name (stored in From), unit symbol
			// (stored in To) and factor. The handlers look rows up by these exact column names
			// through filter strings, so renaming a column here breaks those lookups.
			DataColumn CICol = _drUnitOfMeasurementConversions.Columns.Add("Kategorija", typeof(string));
			DataColumn FromCol = _drUnitOfMeasurementConversions.Columns.Add("From", typeof(string));
			DataColumn ToCol = _drUnitOfMeasurementConversions.Columns.Add("To", typeof(string));
			DataColumn FactorCol = _drUnitOfMeasurementConversions.Columns.Add("Factor", typeof(double));

			// Factor is how many of this unit equal one of the category's first, base unit (1 m =
			// 3.28084 ft, so foot has 3.280839895 in a m-based category). Each category's first
			// row has factor 1 and is the reference for the rest.
			_drUnitOfMeasurementConversions.Rows.Add(PhysicalLengthUnitOfMeasurement("PHYSICAL LENGTH", "metar", "m", 1));
			_drUnitOfMeasurementConversions.Rows.Add(PhysicalLengthUnitOfMeasurement("PHYSICAL LENGTH", "foot", "ft", 3.280839895));
			_drUnitOfMeasurementConversions.Rows.Add(PhysicalLengthUnitOfMeasurement("PHYSICAL LENGTH", "avio milja", "avio mi", 0.00497097));
			// Ratio example: one metre is 100 centimetres, so the factor is 100. Converting 250 cm
			// to m gives 250*1*1/(100*1) = 2.5.
			_drUnitOfMeasurementConversions.Rows.Add(PhysicalLengthUnitOfMeasurement("PHYSICAL LENGTH", "centimetar", "cm", 100));
			_drUnitOfMeasurementConversions.Rows.Add(PhysicalLengthUnitOfMeasurement("PHYSICAL LENGTH", "svjetlosna godina", "ly", 1.06E-16));
			_drUnitOfMeasurementConversions.Rows.Add(PhysicalLengthUnitOfMeasurement("PHYSICAL LENGTH", "statutna milja", "mi", 0.000621371));
			_drUnitOfMeasurementConversions.Rows.Add(PhysicalLengthUnitOfMeasurement("PHYSICAL LENGTH", "naučna milja", "nmi", 0.000539957));
			_drUnitOfMeasurementConversions.Rows.Add(PhysicalLengthUnitOfMeasurement("PHYSICAL LENGTH", "parsek", "pc", 3.24E-17));
			_drUnitOfMeasurementConversions.Rows.Add(PhysicalLengthUnitOfMeasurement("PHYSICAL LENGTH", "yard", "yd", 1.093613298));

			// The flow category's base unit is litres per second. Rates over longer periods scale
			// by the number of seconds: 1 l/s is 3600 l/h and 86400 l/d.
			_drUnitOfMeasurementConversions.Rows.Add(PhysicalLengthUnitOfMeasurement("PHYSICAL FLOW", "litar/sekunda", "l/s", 1));
			_drUnitOfMeasurementConversions.Rows.Add(PhysicalLengthUnitOfMeasurement("PHYSICAL FLOW", "kubni foot/sat", "ft3/h", 127.1328002));
			_drUnitOfMeasurementConversions.Rows.Add(PhysicalLengthUnitOfMeasurement("PHYSICAL FLOW", "kubni foot/minuta", "ft3/min", 2.118880003));
			_drUnitOfMeasurementConversions.Rows.Add(PhysicalLengthUnitOfMeasurement("PHYSICAL FLOW", "kubni foot/sekunda", "ft3/s", 0.035314667));
			_drUnitOfMeasurementConversions.Rows.Add(PhysicalLengthUnitOfMeasurement("PHYSICAL FLOW", "galon (Brit)/dan", "gal UK/d", 19005.33469));
			_drUnitOfMeasurementConversions.Rows.Add(PhysicalLengthUnitOfMeasurement("PHYSICAL FLOW", "galon (Brit)/sat", "gal UK/h", 791.8889455));
			_drUnitOfMeasurementConversions.Rows.Add(PhysicalLengthUnitOfMeasurement("PHYSICAL FLOW", "galon (Brit)/minuta", "gal UK/min", 13.19814909));
			_drUnitOfMeasurementConversions.Rows.Add(PhysicalLengthUnitOfMeasurement("PHYSICAL FLOW", "galon (Brit)/sekunda", "gal UK/s", 0.219969152));
			_drUnitOfMeasurementConversions.Rows.Add(PhysicalLengthUnitOfMeasurement("PHYSICAL FLOW", "galon/dan", "gal/d", 22824.46532));
			_drUnitOfMeasurementConversions.Rows.Add(PhysicalLengthUnitOfMeasurement("PHYSICAL FLOW", "galon/sat", "gal/h", 951.0193885));
			_drUnitOfMeasurementConversions.Rows.Add(PhysicalLengthUnitOfMeasurement("PHYSICAL FLOW", "galon/minuta", "gal/min", 15.85032314));
			_drUnitOfMeasurementConversions.Rows.Add(PhysicalLengthUnitOfMeasurement("PHYSICAL FLOW", "galon/sekunda", "gal/s", 0.264172052));
			_drUnitOfMeasurementConversions.Rows.Add(PhysicalLengthUnitOfMeasurement("PHYSICAL FLOW", "litar/dan", "l/d", 86400));
			_drUnitOfMeasurementConversions.Rows.Add(PhysicalLengthUnitOfMeasurement("PHYSICAL FLOW", "litar/sat", "l/h", 3600));
			_drUnitOfMeasurementConversions.Rows.Add(PhysicalLengthUnitOfMeasurement("PHYSICAL FLOW", "litar/minuta", "l/min", 60));
			// 86400 l per day divided by 1000 litres per cubic metre gives 86.4 m3 per day for
			// each l/s.
			_drUnitOfMeasurementConversions.Rows.Add(PhysicalLengthUnitOfMeasurement("PHYSICAL FLOW", "m3/dan", "m3/d", 86.4));
			_drUnitOfMeasurementConversions.Rows.Add(PhysicalLengthUnitOfMeasurement("PHYSICAL FLOW", "m3/sat", "m3/h", 3.6));
			_drUnitOfMeasurementConversions.Rows.Add(PhysicalLengthUnitOfMeasurement("PHYSICAL FLOW", "m3/minuta", "m3/min", 0.06));
			_drUnitOfMeasurementConversions.Rows.Add(PhysicalLengthUnitOfMeasurement("PHYSICAL FLOW", "m3/sekunda", "m3/s", 0.001));
			_drUnitOfMeasurementConversions.Rows.Add(PhysicalLengthUnitOfMeasurement("PHYSICAL FLOW", "fl.oz (Brit)/sat", "UK fl.oz", 126702.2313));
			_drUnitOfMeasurementConversions.Rows.Add(PhysicalLengthUnitOfMeasurement("PHYSICAL FLOW", "fl.oz (Brit)/minuta", "UK fl.oz", 2111.703855));
			_drUnitOfMeasurementConversions.Rows.Add(PhysicalLengthUnitOfMeasurement("PHYSICAL FLOW", "fl.oz (Brit)/sekunda", "UK fl.oz", 35.19506424));
			_drUnitOfMeasurementConversions.Rows.Add(PhysicalLengthUnitOfMeasurement("PHYSICAL FLOW", "fl.oz/sat", "fl.oz/h", 121730.4817));
			_drUnitOfMeasurementConversions.Rows.Add(PhysicalLengthUnitOfMeasurement("PHYSICAL FLOW", "fl.oz/minuta", "fl.oz/min", 2028.841362));
			_drUnitOfMeasurementConversions.Rows.Add(PhysicalLengthUnitOfMeasurement("PHYSICAL FLOW", "fl.oz/sekunda", "fl.oz/s", 33.8140227));
			_drUnitOfMeasurementConversions.Rows.Add(PhysicalLengthUnitOfMeasurement("PHYSICAL FLOW", "kubni jard/sat", "yd3/h", 4.70862223));
			_drUnitOfMeasurementConversions.Rows.Add(PhysicalLengthUnitOfMeasurement("PHYSICAL FLOW", "kubni jard/minuta", "yd3/min", 0.078477037));
			_drUnitOfMeasurementConversions.Rows.Add(PhysicalLengthUnitOfMeasurement("PHYSICAL FLOW", "kubni jard/sekunda", "yd3/s", 0.001307951));

			_drUnitOfMeasurementConversions.Rows.Add(PhysicalLengthUnitOfMeasurement("PHYSICAL DENSITY", "gram/kubni metar", "g/m3", 1));
			_drUnitOfMeasurementConversions.Rows.Add(PhysicalLengthUnitOfMeasurement("PHYSICAL DENSITY", "unca/galon", "oz/gal", 0.000133526));
			_drUnitOfMeasurementConversions.Rows.Add(PhysicalLengthUnitOfMeasurement("PHYSICAL DENSITY", "funta/kubni foot", "lb/ft3", 6.24E-05));
			_drUnitOfMeasurementConversions.Rows.Add(PhysicalLengthUnitOfMeasurement("PHYSICAL DENSITY", "funta/kubni inch", "lb/in3", 3.61E-08));
			_drUnitOfMeasurementConversions.Rows.Add(PhysicalLengthUnitOfMeasurement("PHYSICAL DENSITY", "tona/kubni jard", "t/yd3", 1.44E-06));

			_drUnitOfMeasurementConversions.Rows.Add(PhysicalLengthUnitOfMeasurement("PHYSICAL AREA", "kvadratni metar", "m2", 1));
			_drUnitOfMeasurementConversions.Rows.Add(PhysicalLengthUnitOfMeasurement("PHYSICAL AREA", "aker", "ac", 0.000247104));
			_drUnitOfMeasurementConversions.Rows.Add(PhysicalLengthUnitOfMeasurement("PHYSICAL AREA", "kvadratni foot", "ft2", 10.76391042));
			_drUnitOfMeasurementConversions.Rows.Add(PhysicalLengthUnitOfMeasurement("PHYSICAL AREA", "hektar", "ha", 0.0001));
			_drUnitOfMeasurementConversions.Rows.Add(PhysicalLengthUnitOfMeasurement("PHYSICAL AREA", "kvadratni inch", "in2", 1550.0031));
			_drUnitOfMeasurementConversions.Rows.Add(PhysicalLengthUnitOfMeasurement("PHYSICAL AREA", "kvadratna milja", "mi2", 3.86E-07));
			_drUnitOfMeasurementConversions.Rows.Add(PhysicalLengthUnitOfMeasurement("PHYSICAL AREA", "kvadratni jard", "yd2", 1.195990046));

			// The angle base is the radian, so every factor here is the count of that unit in one
			// radian. The three full-turn rows share 0.159154943, which is 1/(2π).
			_drUnitOfMeasurementConversions.Rows.Add(PhysicalLengthUnitOfMeasurement("PHYSICAL ANGLE", "radijan", "rad", 1));
			_drUnitOfMeasurementConversions.Rows.Add(PhysicalLengthUnitOfMeasurement("PHYSICAL ANGLE", "krug", "kr", 0.159154943));
			// 57.29577951 degrees per radian. Converting 90 degrees to radians gives
			// 90*1*1/(57.29577951*1) ≈ 1.5708.
			_drUnitOfMeasurementConversions.Rows.Add(PhysicalLengthUnitOfMeasurement("PHYSICAL ANGLE", "stepen", "°", 57.29577951));
			_drUnitOfMeasurementConversions.Rows.Add(PhysicalLengthUnitOfMeasurement("PHYSICAL ANGLE", "grad", "gon", 63.66197724));
			_drUnitOfMeasurementConversions.Rows.Add(PhysicalLengthUnitOfMeasurement("PHYSICAL ANGLE", "lučna minuta", "'", 3437.746771));
			_drUnitOfMeasurementConversions.Rows.Add(PhysicalLengthUnitOfMeasurement("PHYSICAL ANGLE", "oktant", "okt", 1.273239545));
			_drUnitOfMeasurementConversions.Rows.Add(PhysicalLengthUnitOfMeasurement("PHYSICAL ANGLE", "okret", "ok", 0.159154943));
			_drUnitOfMeasurementConversions.Rows.Add(PhysicalLengthUnitOfMeasurement("PHYSICAL ANGLE", "lučna sekunda", "s", 206264.8062));
			_drUnitOfMeasurementConversions.Rows.Add(PhysicalLengthUnitOfMeasurement("PHYSICAL ANGLE", "revolucija", "rev", 0.159154943));
			_drUnitOfMeasurementConversions.Rows.Add(PhysicalLengthUnitOfMeasurement("PHYSICAL ANGLE", "kvadrant", "kv", 0.636619772));

			_drUnitOfMeasurementConversions.Rows.Add(PhysicalLengthUnitOfMeasurement("PHYSICAL ACCELERATION", "metar/sekunda2", "m/s2", 1));
			_drUnitOfMeasurementConversions.Rows.Add(PhysicalLengthUnitOfMeasurement("PHYSICAL ACCELERATION", "foot/sekunda2", "ft/s2", 3.280839895));
			_drUnitOfMeasurementConversions.Rows.Add(PhysicalLengthUnitOfMeasurement("PHYSICAL ACCELERATION", "gravitacija", "g", 0.101971621));
			_drUnitOfMeasurementConversions.Rows.Add(PhysicalLengthUnitOfMeasurement("PHYSICAL ACCELERATION", "inch/sekunda2", "in/s2", 39.37007874));

			// Speeds are per metre per second. The minute and hour rows multiply by 60 and 3600
			// seconds, and the foot rows reuse the length factor 3.280839895 scaled the same way.
			_drUnitOfMeasurementConversions.Rows.Add(PhysicalLengthUnitOfMeasurement("PHYSICAL SPEED", "metar/sekunda", "m/s", 1));
			_drUnitOfMeasurementConversions.Rows.Add(PhysicalLengthUnitOfMeasurement("PHYSICAL SPEED", "metar/minuta", "m/min", 60));
			_drUnitOfMeasurementConversions.Rows.Add(PhysicalLengthUnitOfMeasurement("PHYSICAL SPEED", "metar/sat", "m/h", 3600));
			_drUnitOfMeasurementConversions.Rows.Add(PhysicalLengthUnitOfMeasurement("PHYSICAL SPEED", "foot/sekunda", "ft/s", 3.280839895));
			_drUnitOfMeasurementConversions.Rows.Add(PhysicalLengthUnitOfMeasurement("PHYSICAL SPEED", "foot/minuta", "ft/min", 196.8503937));
			_drUnitOfMeasurementConversions.Rows.Add(PhysicalLengthUnitOfMeasurement("PHYSICAL SPEED", "foot/sat", "ft/h", 11811.02362));
			_drUnitOfMeasurementConversions.Rows.Add(PhysicalLengthUnitOfMeasurement("PHYSICAL SPEED", "čvor", "kn", 1.943844492));
			_drUnitOfMeasurementConversions.Rows.Add(PhysicalLengthUnitOfMeasurement("PHYSICAL SPEED", "mach", "M", 0.003016955));
			_drUnitOfMeasurementConversions.Rows.Add(PhysicalLengthUnitOfMeasurement("PHYSICAL SPEED", "milja/sekunda", "mi/s", 0.000621371));
			_drUnitOfMeasurementConversions.Rows.Add(PhysicalLengthUnitOfMeasurement("PHYSICAL SPEED", "milja/minuta", "mi/min", 0.037282272));
			_drUnitOfMeasurementConversions.Rows.Add(PhysicalLengthUnitOfMeasurement("PHYSICAL SPEED", "milja/sat", "mph", 2.236936292));

			_drUnitOfMeasurementConversions.Rows.Add(PhysicalLengthUnitOfMeasurement("PHYSICAL PRESSURE", "paskal", "Pa", 1));
			_drUnitOfMeasurementConversions.Rows.Add(PhysicalLengthUnitOfMeasurement("PHYSICAL PRESSURE", "atmosfera", "atm", 9.87E-06));
			_drUnitOfMeasurementConversions.Rows.Add(PhysicalLengthUnitOfMeasurement("PHYSICAL PRESSURE", "bar", "bar", 1E-05));
			_drUnitOfMeasurementConversions.Rows.Add(PhysicalLengthUnitOfMeasurement("PHYSICAL PRESSURE", "centimetar žive", "cmHg", 0.000750062));
			_drUnitOfMeasurementConversions.Rows.Add(PhysicalLengthUnitOfMeasurement("PHYSICAL PRESSURE", "din/kvadratni centimetar", "dyn/cm2", 10));
			_drUnitOfMeasurementConversions.Rows.Add(PhysicalLengthUnitOfMeasurement("PHYSICAL PRESSURE", "inch žive", "inHg", 0.0002953));
			_drUnitOfMeasurementConversions.Rows.Add(PhysicalLengthUnitOfMeasurement("PHYSICAL PRESSURE", "funta/kvadratni foot", "lbf/ft2", 0.020885434));
			_drUnitOfMeasurementConversions.Rows.Add(PhysicalLengthUnitOfMeasurement("PHYSICAL PRESSURE", "funta/kvadratni inch", "psi", 0.000145038));
			_drUnitOfMeasurementConversions.Rows.Add(PhysicalLengthUnitOfMeasurement("PHYSICAL PRESSURE", "tehnička atmosfera", "at", 1.04E-05));
			_drUnitOfMeasurementConversions.Rows.Add(PhysicalLengthUnitOfMeasurement("PHYSICAL PRESSURE", "kilofunta/kvadratni inch", "ksi", 7.25E-08));
			_drUnitOfMeasurementConversions.Rows.Add(PhysicalLengthUnitOfMeasurement("PHYSICAL PRESSURE", "milimetar žive", "mmHg", 0.007500617));
			_drUnitOfMeasurementConversions.Rows.Add(PhysicalLengthUnitOfMeasurement("PHYSICAL PRESSURE", "kilopond/kvadratni metar", "kp/m2", 0.101971621));

			_drUnitOfMeasurementConversions.Rows.Add(PhysicalLengthUnitOfMeasurement("PHYSICAL POWER", "vat", "W", 1));
			_drUnitOfMeasurementConversions.Rows.Add(PhysicalLengthUnitOfMeasurement("PHYSICAL POWER", "BTU/sat", "BTU/h", 3.415179027));
			_drUnitOfMeasurementConversions.Rows.Add(PhysicalLengthUnitOfMeasurement("PHYSICAL POWER", "BTU/minuta", "BTU/min", 0.05691965));
			_drUnitOfMeasurementConversions.Rows.Add(PhysicalLengthUnitOfMeasurement("PHYSICAL POWER", "BTU/sekunda", "BTU/s", 0.000948661));
			_drUnitOfMeasurementConversions.Rows.Add(PhysicalLengthUnitOfMeasurement("PHYSICAL POWER", "kalorija/sekunda", "cal/s", 0.239058511));
			_drUnitOfMeasurementConversions.Rows.Add(PhysicalLengthUnitOfMeasurement("PHYSICAL POWER", "konjska snaga", "hp", 0.001341022));
			_drUnitOfMeasurementConversions.Rows.Add(PhysicalLengthUnitOfMeasurement("PHYSICAL POWER", "foot-funta/minuta", "ft·lbf/min", 44.25372896));
			_drUnitOfMeasurementConversions.Rows.Add(PhysicalLengthUnitOfMeasurement("PHYSICAL POWER", "foot-funta/sekunda", "ft·lbf/s", 0.737562149));

			_drUnitOfMeasurementConversions.Rows.Add(PhysicalLengthUnitOfMeasurement("PHYSICAL MASS", "gram", "g", 1));
			// Ratio example: one gram is 5 carats, so 10 ct converts to 10*1*1/(5*1) = 2 g.
			_drUnitOfMeasurementConversions.Rows.Add(PhysicalLengthUnitOfMeasurement("PHYSICAL MASS", "karat", "ct", 5));
			_drUnitOfMeasurementConversions.Rows.Add(PhysicalLengthUnitOfMeasurement("PHYSICAL MASS", "grain", "gr", 15.43235835));
			_drUnitOfMeasurementConversions.Rows.Add(PhysicalLengthUnitOfMeasurement("PHYSICAL MASS", "unca", "oz", 0.035273962));
			_drUnitOfMeasurementConversions.Rows.Add(PhysicalLengthUnitOfMeasurement("PHYSICAL MASS", "troy unca", "oz t", 0.032150748));
			_drUnitOfMeasurementConversions.Rows.Add(PhysicalLengthUnitOfMeasurement("PHYSICAL MASS", "pennyweight", "dwt", 0.643014931));
			_drUnitOfMeasurementConversions.Rows.Add(PhysicalLengthUnitOfMeasurement("PHYSICAL MASS", "funta", "lb", 0.002204623));
			_drUnitOfMeasurementConversions.Rows.Add(PhysicalLengthUnitOfMeasurement("PHYSICAL MASS", "troy funta", "lb t", 0.002679229));
			_drUnitOfMeasurementConversions.Rows.Add(PhysicalLengthUnitOfMeasurement("PHYSICAL MASS", "stone", "st", 0.000157473));
			_drUnitOfMeasurementConversions.Rows.Add(PhysicalLengthUnitOfMeasurement("PHYSICAL MASS", "tona", "t", 1E-06));
			_drUnitOfMeasurementConversions.Rows.Add(PhysicalLengthUnitOfMeasurement("PHYSICAL MASS", "kratka tona", "sh tn", 1.1E-06));

			_drUnitOfMeasurementConversions.Rows.Add(PhysicalLengthUnitOfMeasurement("PHYSICAL VISCOSITY", "kvadratni metar/sekunda", "m2/s", 1));
			_drUnitOfMeasurementConversions.Rows.Add(PhysicalLengthUnitOfMeasurement("PHYSICAL VISCOSITY", "kvadratni inch/sekunda", "in2/s", 1550.0031));
			_drUnitOfMeasurementConversions.Rows.Add(PhysicalLengthUnitOfMeasurement("PHYSICAL VISCOSITY", "kvadratni foot/sekunda", "ft2/s", 10.76391042));
			_drUnitOfMeasurementConversions.Rows.Add(PhysicalLengthUnitOfMeasurement("PHYSICAL VISCOSITY", "stoks", "St", 10000));

			_drUnitOfMeasurementConversions.Rows.Add(PhysicalLengthUnitOfMeasurement("PHYSICAL FORCE", "njutn", "N", 1));
			_drUnitOfMeasurementConversions.Rows.Add(PhysicalLengthUnitOfMeasurement("PHYSICAL FORCE", "gram-sila", "gf", 101.9716213));
			_drUnitOfMeasurementConversions.Rows.Add(PhysicalLengthUnitOfMeasurement("PHYSICAL FORCE", "centinjutn", "cN", 100));
			// Joule per metre has factor 1 because it is the same quantity as a newton, so
			// converting between them leaves the number unchanged.
			_drUnitOfMeasurementConversions.Rows.Add(PhysicalLengthUnitOfMeasurement("PHYSICAL FORCE", "džul/metar", "J/m", 1));
			_drUnitOfMeasurementConversions.Rows.Add(PhysicalLengthUnitOfMeasurement("PHYSICAL FORCE", "unca-sila", "ozf", 3.59694309));
			_drUnitOfMeasurementConversions.Rows.Add(PhysicalLengthUnitOfMeasurement("PHYSICAL FORCE", "funta-sila", "lbf", 0.224808943));

			_drUnitOfMeasurementConversions.Rows.Add(PhysicalLengthUnitOfMeasurement("PHYSICAL TEMPERATURE", "celzijus", "°C", 1));
			_drUnitOfMeasurementConversions.Rows.Add(PhysicalLengthUnitOfMeasurement("PHYSICAL TEMPERATURE", "farenhajt", "°F", 1.8));
			_drUnitOfMeasurementConversions.Rows.Add(PhysicalLengthUnitOfMeasurement("PHYSICAL TEMPERATURE", "kelvin", "K", 1));

			_drUnitOfMeasurementConversions.Rows.Add(PhysicalLengthUnitOfMeasurement("PHYSICAL TIME", "sekunda", "s", 1));
			_drUnitOfMeasurementConversions.Rows.Add(PhysicalLengthUnitOfMeasurement("PHYSICAL TIME", "stoljeće", "st.", 3.17E-10));
			_drUnitOfMeasurementConversions.Rows.Add(PhysicalLengthUnitOfMeasurement("PHYSICAL TIME", "dan", "d", 1.16E-05));
			_drUnitOfMeasurementConversions.Rows.Add(PhysicalLengthUnitOfMeasurement("PHYSICAL TIME", "decenija", "dec", 3.17E-09));
			_drUnitOfMeasurementConversions.Rows.Add(PhysicalLengthUnitOfMeasurement("PHYSICAL TIME", "dvije sedmice", "2 sed", 8.27E-07));
			_drUnitOfMeasurementConversions.Rows.Add(PhysicalLengthUnitOfMeasurement("PHYSICAL TIME", "sat", "h", 0.000277778));
			_drUnitOfMeasurementConversions.Rows.Add(PhysicalLengthUnitOfMeasurement("PHYSICAL TIME", "sideralna godina", "sid. god", 3.16E-08));
			_drUnitOfMeasurementConversions.Rows.Add(PhysicalLengthUnitOfMeasurement("PHYSICAL TIME", "milenijum", "mil", 3.17E-11));
			_drUnitOfMeasurementConversions.Rows.Add(PhysicalLengthUnitOfMeasurement("PHYSICAL TIME", "minuta", "min", 0.016666667));
			_drUnitOfMeasurementConversions.Rows.Add(PhysicalLengthUnitOfMeasurement("PHYSICAL TIME", "mjesec", "mj", 3.86E-07));
			_drUnitOfMeasurementConversions.Rows.Add(PhysicalLengthUnitOfMeasurement("PHYSICAL TIME", "sedmica", "sed", 1.65E-06));
			_drUnitOfMeasurementConversions.Rows.Add(PhysicalLengthUnitOfMeasurement("PHYSICAL TIME", "godina", "god", 3.17E-08));

			// Volume is based on the litre. A cubic metre is 1000 litres, so its factor is 0.001.
			_drUnitOfMeasurementConversions.Rows.Add(PhysicalLengthUnitOfMeasurement("PHYSICAL VOLUME", "litar", "l", 1));
			_drUnitOfMeasurementConversions.Rows.Add(PhysicalLengthUnitOfMeasurement("PHYSICAL VOLUME", "cubic inch", "in3", 61.02374409));
			_drUnitOfMeasurementConversions.Rows.Add(PhysicalLengthUnitOfMeasurement("PHYSICAL VOLUME", "cubic foot", "ft3", 0.035314667));
			_drUnitOfMeasurementConversions.Rows.Add(PhysicalLengthUnitOfMeasurement("PHYSICAL VOLUME", "kubni jard", "yd3", 0.001307951));
			_drUnitOfMeasurementConversions.Rows.Add(PhysicalLengthUnitOfMeasurement("PHYSICAL VOLUME", "šolja", "cup", 4.226752838));
			_drUnitOfMeasurementConversions.Rows.Add(PhysicalLengthUnitOfMeasurement("PHYSICAL VOLUME", "galon", "gal", 0.264172052));
			_drUnitOfMeasurementConversions.Rows.Add(PhysicalLengthUnitOfMeasurement("PHYSICAL VOLUME", "galon (Brit)", "gal UK", 0.219969152));
			_drUnitOfMeasurementConversions.Rows.Add(PhysicalLengthUnitOfMeasurement("PHYSICAL VOLUME", "kubni metar", "m3", 0.001));
			_drUnitOfMeasurementConversions.Rows.Add(PhysicalLengthUnitOfMeasurement("PHYSICAL VOLUME", "fl.oz (US)", "fl.oz", 33.8140227));
			_drUnitOfMeasurementConversions.Rows.Add(PhysicalLengthUnitOfMeasurement("PHYSICAL VOLUME", "fl.oz (Brit)", "fl.oz UK", 35.19506424));
			_drUnitOfMeasurementConversions.Rows.Add(PhysicalLengthUnitOfMeasurement("PHYSICAL VOLUME", "pinta", "pt", 2.113376419));
			_drUnitOfMeasurementConversions.Rows.Add(PhysicalLengthUnitOfMeasurement("PHYSICAL VOLUME", "kvart", "qt", 1.056688209));
			_drUnitOfMeasurementConversions.Rows.Add(PhysicalLengthUnitOfMeasurement("PHYSICAL VOLUME", "žlica", "tbsp", 67.6280454));
			_drUnitOfMeasurementConversions.Rows.Add(PhysicalLengthUnitOfMeasurement("PHYSICAL VOLUME", "ogrlježica", "tsp", 202.8841362));

			// The name "litar" also appears in the volume category. The unit handlers look rows up
			// by name across the whole table and take the first match, which is the volume row.
			// Because both rows have factor 1 and symbol "l", results are the same either way. Any
			// unit name repeated across categories must keep the same factor and symbol.
			_drUnitOfMeasurementConversions.Rows.Add(PhysicalLengthUnitOfMeasurement("PHYSICAL DRY VOLUME", "litar", "l", 1));
			_drUnitOfMeasurementConversions.Rows.Add(PhysicalLengthUnitOfMeasurement("PHYSICAL DRY VOLUME", "bačva (suha)", "bbl", 0.008648489));
			_drUnitOfMeasurementConversions.Rows.Add(PhysicalLengthUnitOfMeasurement("PHYSICAL DRY VOLUME", "bušel", "bu", 0.028377592));
			_drUnitOfMeasurementConversions.Rows.Add(PhysicalLengthUnitOfMeasurement("PHYSICAL DRY VOLUME", "pek", "pk", 0.113510368));
			_drUnitOfMeasurementConversions.Rows.Add(PhysicalLengthUnitOfMeasurement("PHYSICAL DRY VOLUME", "suha pinta", "dry pt", 1.81616588));
			_drUnitOfMeasurementConversions.Rows.Add(PhysicalLengthUnitOfMeasurement("PHYSICAL DRY VOLUME", "suhi kvart", "dry qt", 0.90808294));
		}

		/// <summary>
		/// dodaje red u tabelu _drUnitOfMeasurementConversions
		/// </summary>
		/// <param name="sType">tip mjerne jedinice</param>
		/// <param name="sFrom">naziv jedinice</param>
		/// <param name="sTo">oznaka jedinice</param>
		/// <param name="fFactor">multiplikacioni faktor</param>
		private DataRow PhysicalLengthUnitOfMeasurement(string sType, string sFrom, string sTo, double fFactor)
		{
			// NewRow gives a detached row with the table's columns. The constructor adds it
			// through Rows.Add, so this method only fills the four values, whatever the category.
			DataRow DR = _drUnitOfMeasurementConversions.NewRow();
			DR["Kategorija"] = sType;
			DR["From"] = sFrom;
			DR["To"] = sTo;
			DR["Factor"] = fFactor;
			return DR;
		}

		/// <summary>
		/// dijalog se zatvara
		/// </summary>
		private void btnCancel_Click(object sender, EventArgs e)
		{
			// This button is relabelled as the exit button in the designer, and the OK button is
			// hidden, so closing here is the only way the dialog ends.
			Close();
		}

		/// <summary>
		/// punimo podatke po historijskoj priči
		/// </summary>
		private void dlgUnitConverter_Load(object sender, EventArgs e)
		{
			//
			// drop parameter
			_bFillDialog = false;
			//
			// kategorije
			SysEnums.Fill_UnitOfMeasurementType(c_cbUnitOfMeasurementType, false, false);
			//
			// stepeni u potenciji
			SysEnums.Fill_UnitOfMeasurementPower(c_cbMeaPowerSrc, false, false);
			// Both prefix lists are filled from the same source while the gate is still false, so
			// any selection events raised during filling are ignored.
			SysEnums.Fill_UnitOfMeasurementPower(c_cbMeaPowerDst, false, false);
			//
			// bitno!
			_bFillDialog = true;
			//
			// postavljamo default index za kategorije
			c_cbUnitOfMeasurementType.SelectedIndex = 7;
			//
			// stepen potencije
			c_cbMeaPowerSrc.SelectedIndex = 7;
			c_cbMeaPowerDst.SelectedIndex = 7;
		}

		/// <summary>
		/// izbor mjerine jedinice
		/// </summary>
		private void c_cbUnitOfMeasurementType_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Works only after Load has opened the gate, so filling the category list cannot
			// trigger a refill before the prefix lists exist.
			if (_bFillDialog)
				FillDialog_UnitOfMeasurement();
		}

		/// <summary>
		/// punimo podatke u dijalogu za jedinice mjere
		/// </summary>
		private void FillDialog_UnitOfMeasurement()
		{
			// The filter compares the Kategorija column with the selected category text, quoted as
			// a literal. The result holds exactly that category's rows. It is empty if the text
			// matches none.
			DataRow[] DD = _drUnitOfMeasurementConversions.Select("Kategorija = '" + Functions.ComboSelValueStr(c_cbUnitOfMeasurementType) + "'");

			// Both unit lists get the same rows, so the source and destination always offer the
			// same units of the current category.
			Functions.FillCombo(c_cbSrcMeasure, "From", "From", DD, false, false);
			Functions.FillCombo(c_cbDstMeasure, "From", "From", DD, false, false);

			// Putting both sides on the first unit means a fresh category converts between
			// identical units. The result then differs from the input only by the ratio of the two
			// prefix multipliers.
			c_cbSrcMeasure.SelectedIndex = 0;
			c_cbDstMeasure.SelectedIndex = 0;
		}

		/// <summary>
		/// source jedinica za konvertovati u
		/// </summary>
		private void c_cbSrcMeasure_SelectedValueChanged(object sender, EventArgs e)
		{
			if (_bFillDialog)
			{
				try
				{
					// The lookup is by unit name over the whole table, not only the current
					// category, and takes the first matching row. If no row matches, DD[0] throws,
					// the empty catch swallows it, and the previous factor and symbol stay in
					// place.
					DataRow[] DD = _drUnitOfMeasurementConversions.Select("From = '" + Functions.ComboSelValueStr(c_cbSrcMeasure) + "'");
					_ddSrcPower = Convert.ToDouble(DD[0]["Factor"]);
					_sSrcMeaPowerSymbol = DD[0]["To"].ToString();
					// The caption pairs the new symbol with the prefix text last set by the prefix
					// handler. For example, metre with a kilo prefix reads "m - 1000".
					c_lSourceVal.Text = _sSrcMeaPowerSymbol + " - " + _sSrcMeaPowerName;
					// konvertuj
					Calculate();
				}
				catch { }
			}
		}

		/// <summary>
		/// odredišna jedinica u koju se konvertuje
		/// </summary>
		private void c_cbDstMeasure_SelectedValueChanged(object sender, EventArgs e)
		{
			if (_bFillDialog)
			{
				try
				{
					// Same lookup as on the source side: the first row with the selected name in
					// the whole table. If none exists, the old destination factor is kept.
					DataRow[] DD = _drUnitOfMeasurementConversions.Select("From = '" + Functions.ComboSelValueStr(c_cbDstMeasure) + "'");
					_ddDstPower = Convert.ToDouble(DD[0]["Factor"]);
					_sDstMeaPowerSymbol = DD[0]["To"].ToString();
					c_lDestinationVal.Text = _sDstMeaPowerSymbol + " - " + _sDstMeaPowerName;
					// konvertuj
					Calculate();
				}
				catch { }
			}
		}

		/// <summary>
		/// konverzija srs 
		/// </summary>
		private void c_cbMeaPowerSrc_SelectedValueChanged(object sender, EventArgs e)
		{
			if (_bFillDialog)
			{
				// Enum.Parse needs the selected combo text to be exactly a member name of
				// seUnitOfMeasurementPower. Unlike the unit handlers there is no try block here,
				// so a text that does not parse raises its exception to the caller.
				_ddSrcMeaPower = MeaPower((SysEnums.seUnitOfMeasurementPower)Enum.Parse(typeof(SysEnums.seUnitOfMeasurementPower), Functions.ComboSelValueStr(c_cbMeaPowerSrc)));
				// A format of only '#' placeholders prints the number rounded to an integer with
				// no zero padding. Kilo prints "1000" and exa prints all nineteen digits.
				// Multipliers below 0.5, such as milli, round to zero and print as empty text, so
				// the caption ends with "- ".
				_sSrcMeaPowerName = _ddSrcMeaPower.ToString("############################");
				c_lSourceVal.Text = _sSrcMeaPowerSymbol + " - " + _sSrcMeaPowerName;
				// konvertuj
				Calculate();
			}
		}

		/// <summary>
		/// dst faktor tj potencija
		/// </summary>
		private void c_cbMeaPowerDst_SelectedValueChanged(object sender, EventArgs e)
		{
			if (_bFillDialog)
			{
				_ddDstMeaPower = MeaPower((SysEnums.seUnitOfMeasurementPower)Enum.Parse(typeof(SysEnums.seUnitOfMeasurementPower), Functions.ComboSelValueStr(c_cbMeaPowerDst)));
				// The destination prefix text is formatted the same way, so its caption follows
				// the same rounding.
				_sDstMeaPowerName = _ddDstMeaPower.ToString("############################");
				c_lDestinationVal.Text = _sDstMeaPowerSymbol + " - " + _sDstMeaPowerName;
				// konvertuj
				Calculate();
			}
		}

		/// <summary>
		/// faktor potencije
		/// </summary>
		/// <param name="potency">stepen potencije</param>
		/// <returns>multiplikator za stepen</returns>
		private double MeaPower(SysEnums.seUnitOfMeasurementPower potency)
		{
			// Maps each listed prefix to the multiplier written in its case. Calculate multiplies
			// the source side by it and divides the destination side by it.
			switch (potency)
			{
				case SysEnums.seUnitOfMeasurementPower.up_exa:
					return 1E+18;
				case SysEnums.seUnitOfMeasurementPower.up_peta:
					return 1E+15;
				case SysEnums.seUnitOfMeasurementPower.up_tera:
					return 1E+12;
				case SysEnums.seUnitOfMeasurementPower.up_giga:
					return 1E+9;
				case SysEnums.seUnitOfMeasurementPower.up_mega:
					return 1E+6;
				case SysEnums.seUnitOfMeasurementPower.up_kilo:
					return 1000.0;
				case SysEnums.seUnitOfMeasurementPower.up_hecto:
					return 100.0;
				case SysEnums.seUnitOfMeasurementPower.up_dekao:
					return 1.0;
				case SysEnums.seUnitOfMeasurementPower.up_deci:
					return 0.1;
				case SysEnums.seUnitOfMeasurementPower.up_centi:
					return 0.01;
				case SysEnums.seUnitOfMeasurementPower.up_milli:
					return 0.001;
				case SysEnums.seUnitOfMeasurementPower.up_micro:
					return 1E-06;
				case SysEnums.seUnitOfMeasurementPower.up_nano:
					return 1E-09;
				case SysEnums.seUnitOfMeasurementPower.up_pico:
					return 1E-12;
				case SysEnums.seUnitOfMeasurementPower.up_femto:
					return 1E-15;
				case SysEnums.seUnitOfMeasurementPower.up_atto:
					return 1E-18;
			}
			// Any enum value without a case here gets multiplier 1, leaving the value unscaled.
			return 1.0;
		}

		/// <summary>
		/// konvertuj
		/// </summary>
		private void Calculate()
		{
			// Prefix example: 2 with a kilo source prefix (1000), metre (factor 1) on both sides
			// and a plain destination prefix (1) gives 2*1000*1/(1*1) = 2000. A source text that
			// does not parse as a double in the current culture, including empty text, throws
			// inside the try. The catch leaves the destination box showing its last value.
			try
			{
				//
				// validacija
				if (_ddSrcPower == -1.0 || _ddDstPower == -1.0)
					return;
				//
				// računamo
				double ddSrc = Convert.ToDouble(c_tbSrcValue.Text);
				// Both sides are ratios to the category's base unit, so the value goes to the base
				// unit by dividing by the source factor, then to the target by multiplying by the
				// target factor; prefixes scale the same way. Example: 5 m (factor 1) to yards
				// (factor 1.093613298), both prefixes 1: 5*1*1.093613298/(1*1) = 5.468 yd. A
				// linear factor cannot express an offset, so temperature rows give a pure scale
				// only.
				double ddResult = (ddSrc * _ddSrcMeaPower * _ddDstPower) / (_ddSrcPower * _ddDstMeaPower);
				//
				// postavite rezultat
				c_tbDstValue.Value = ddResult;
			}
			catch
			{

			}
		}

		/// <summary>
		/// promjena vrijednosti za konvertovati
		/// </summary>
		void c_tbSrcValue_TextChanged(object sender, EventArgs e)
		{
			// Runs on every keystroke without the gate check, which is safe because Calculate
			// returns early until both unit factors are set. Partial input such as "-" fails to
			// parse and keeps the previous result.
			Calculate();
		}
	}
}
