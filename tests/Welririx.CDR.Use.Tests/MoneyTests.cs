/*
 * Drives fee, valuation, payment and deposit operations of use applications end to end on each
 * test's own database. AddType builds a type with one INTAKE milestone that is initial, completed
 * and its own next state. AddFeeType adds a library fee type and its version, then the application
 * type's fee type added at INTAKE; fees appear on a new application only for fee types added
 * before AddApplication. Fees, StoredFee and Overpayment read values back through a reload, so
 * assertions check stored amounts rather than the objects the calls changed. Pay wraps
 * ApplyRegularPayments around one cash payment.
 */
using System;
using System.Collections;
using System.Data;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Xunit;

namespace Welririx.CDR.Use.Tests
{
	/// <summary>Jobs 31–36: fees, valuations, payments, waivers and corrections, deposits, billing account transfer.</summary>
	public class MoneyTests : HostTest
	{
		/// <summary>
		/// Replaced by each AddType call, so fee types added after a second AddType attach to the
		/// second type's INTAKE.
		/// </summary>
		private ApplicationProcessState _intake;

		/// <summary>An application type whose one milestone is initial and completed and leads to itself: applications stay there.</summary>
		private ApplicationType AddType(string code)
		{
			ApplicationType type = New<ApplicationType>("ApplicationType");
			type.ApplicationType = code;
			type.Description = code;
			Assert.True(type.Add().IsSuccess);
			_intake = New<ApplicationProcessState>("ApplicationProcessState");
			_intake.ApplicationType = type;
			_intake.Code = "INTAKE";
			_intake.IsInitialProcessState = true;
			_intake.IsCompletedProcessState = true;
			Assert.True(_intake.Add().IsSuccess);
			// DefaultNextState can point at the milestone only once it has a key, hence the add
			// followed by an update.
			_intake.DefaultNextState = _intake;
			Assert.True(_intake.Update().IsSuccess);
			return type;
		}

		/// <summary>
		/// With an applicant, a new contact is attached as primary applicant before Add, so it is
		/// saved with the application.
		/// </summary>
		private UseApplication AddApplication(ApplicationType type, bool withApplicant = false)
		{
			UseApplication app = New<UseApplication>("UseApplication");
			app.ApplicationType = type;
			if (withApplicant)
			{
				Applicant applicant = New<Applicant>("Applicant");
				applicant.SetDataValue("CNTCTKEY", AddContact());
				applicant.IsPrimaryApplicant = true;
				app.Applicants.Add(applicant);
			}
			Result result = app.Add();
			Assert.True(result.IsSuccess, result.ToString());
			return app;
		}

		private int AddContact()
		{
			// A contact needs an identity key, so the identity is added first and its key copied
			// across.
			var identity = (IComponent)ServerApplication.NewComponent("Welririx.Resources.ContactIdentity", null, User);
			Assert.True(identity.Add().IsSuccess);
			var contact = (IComponent)ServerApplication.NewComponent("Welririx.Resources.Contact", null, User);
			contact.SetDataValue("IDENTKEY", identity.GetDataValue("IDENTKEY"));
			Assert.True(contact.Add().IsSuccess);
			return Convert.ToInt32(contact.GetDataValue("CNTCTKEY"));
		}

		/// <summary>A fee type of the library (quantity × value) and the application type's fee type added at INTAKE.</summary>
		private FeeType AddFeeType(ApplicationType type, string code, double quantity, double value,
			ApplicationFeeType feeClass = ApplicationFeeType.InitialFee, Action<Welririx.CDR.FeeType, FeeTypeVersion> setUp = null)
		{
			// The library fee type is waivable and refundable. Its version's quantity × value
			// gives the fee amount, so quantity 2 and value 50 make 100.
			var library = (Welririx.CDR.FeeType)ServerApplication.NewComponent("Welririx.CDR.FeeType", null, User);
			library.FeeCode = code;
			library.FeeDescription = code + " fee";
			library.CDRProductFamily = CDRProductFamily.Use;
			library.FeeClass = feeClass;
			library.IsWaivable = true;
			library.IsRefundable = true;
			var version = (FeeTypeVersion)ServerApplication.NewComponent("Welririx.CDR.FeeTypeVersion", null, User);
			version.Quantity = quantity;
			version.Value = value;
			// setUp runs before either insert, so calculation order, surcharge, deposit links and
			// the version's quantity method are stored with the first add.
			setUp?.Invoke(library, version);
			Assert.True(library.Add().IsSuccess);
			// The version is linked only after library.Add, when the library fee type has its key.
			version.FeeType = library;
			Assert.True(version.Add().IsSuccess);
			FeeType feeType = New<FeeType>("FeeType");
			feeType.ApplicationType = type;
			feeType.FeeLibraryType = library;
			// The fee type is added at the current _intake, which ties it to the type most
			// recently made by AddType.
			feeType.AddOnProcessState = _intake;
			Result result = feeType.Add();
			Assert.True(result.IsSuccess, result.ToString());
			return feeType;
		}

		private UseApplication Reload(UseApplication app)
		{
			// The result of LoadByKey is not checked; the reloaded object is returned as is.
			UseApplication back = New<UseApplication>("UseApplication");
			back.UseApplicationKey = app.UseApplicationKey;
			back.LoadByKey();
			return back;
		}

		private IFee StoredFee(int key)
		{
			var fee = (IFee)ServerApplication.NewComponent("Welririx.CDR.Fee", null, User);
			fee.ApplicationFeeKey = key;
			Assert.True(fee.LoadByKey().IsSuccess);
			return fee;
		}

		/// <summary>The stored fees of an application by fee code.</summary>
		private Hashtable Fees(UseApplication app)
		{
			// Keyed by fee code, so when two fees share a code only the last one enumerated is
			// kept.
			var fees = new Hashtable();
			foreach (IFee fee in Reload(app).Application.Fees)
				fees[fee.FeeCode] = fee;
			return fees;
		}

		private static IFee Fee(Hashtable fees, string code)
		{
			return (IFee)fees[code];
		}

		private IFeePayment Pay(UseApplication app, decimal amount, params IFee[] fees)
		{
			// The payment is keyed "1" in its list and each fee by its own fee key. A new empty
			// applicant is passed, and the payment object is returned so tests can read the status
			// the call set on it.
			var payment = (IFeePayment)ServerApplication.NewComponent("Welririx.CDR.FeePayment", null, User);
			payment.PaymentAmount = amount;
			payment.PaymentMethod = ApplicationPaymentMethod.Cash;
			var payments = new ComponentList(User);
			payments.Add(payment, "1");
			var selected = new ComponentList(User);
			foreach (IFee fee in fees)
				selected.Add(fee, fee.ApplicationFeeKey.ToString());
			Result result = app.ApplyRegularPayments(New<Applicant>("Applicant"), payments, selected, null);
			Assert.True(result.IsSuccess, result.ToString());
			return payment;
		}

		private decimal Overpayment(UseApplication app)
		{
			// Starts at zero and is filled by reference from a reloaded application for the Use
			// product family.
			decimal balance = 0m;
			Reload(app).Application.GetOverpaymentBalance(ref balance, CDRProductFamily.Use);
			return balance;
		}

		[Fact]
		public void Job31_FeesAreAddedWithTheirCalculatedAmountsAndRecalculated()
		{
			ApplicationType type = AddType("BLD");
			UseApplication app = AddApplication(type);
			// PRM is 2 × 50 = 100 and PLN is 1 × 30 = 30. LEV is a surcharge of 0.1 at order 2, so
			// it applies to PLN only: 0.1 × 30 = 3, not 0.1 × 130.
			FeeType permit = AddFeeType(type, "PRM", 2, 50, setUp: (library, version) => library.CalculationOrder = 1);
			FeeType plan = AddFeeType(type, "PLN", 1, 30, setUp: (library, version) => library.CalculationOrder = 2);
			// A 10% surcharge at the last order reached is on the other fees of that order only (the module's FeeType.CalculateSurchargeFee).
			AddFeeType(type, "LEV", 0, 0.1, setUp: (library, version) => { library.CalculationOrder = 2; library.IsSurcharge = true; });
			FeeType old = AddFeeType(type, "OLD", 1, 99);
			// OLD's library type is used only until yesterday, so the INTAKE fees leave it out.
			old.FeeLibraryTypeUsedToDate = DateTime.Today.AddDays(-1);
			Assert.True(old.Update().IsSuccess);

			Assert.True(app.AddProcessStateFees("INTAKE").IsSuccess);
			Assert.True(app.Update().IsSuccess);
			Hashtable fees = Fees(app);
			Assert.Equal(100m, Fee(fees, "PRM").TotalAmount);
			Assert.Equal(100m, Fee(fees, "PRM").TotalUnpaidAmount);
			Assert.Equal(30m, Fee(fees, "PLN").TotalAmount);
			Assert.Equal(3m, Fee(fees, "LEV").TotalAmount);
			Assert.False(fees.ContainsKey("OLD"));

			// A manual fee of 3 × 10 = 30 takes the PRM fee type and is stored pending invoicing.
			var manual = (IFee)ServerApplication.NewComponent("Welririx.CDR.Fee", null, User);
			manual.FeeDescription = "PRM fee";
			manual.Quantity = 3;
			manual.Value = 10m;
			Assert.True(app.AddFee(manual, "PRM").IsSuccess);
			IFee stored = StoredFee(manual.ApplicationFeeKey);
			Assert.Equal(30m, stored.TotalAmount);
			Assert.Equal(permit.FeeTypeKey, stored.FeeType);
			Assert.Equal(FeeStatus.PendingInvoicing, stored.FeeStatus);

			manual = (IFee)ServerApplication.NewComponent("Welririx.CDR.Fee", null, User);
			manual.FeeDescription = "PRM fee";
			// A description of PRM with the PLN code gives code 4166992, and an unknown
			// description gives code 4166994. Neither adds a row, so there are four fees: PRM,
			// PLN, LEV and the manual one.
			Assert.Contains(app.AddFee(manual, "PLN"), e => e.Code == 4166992);
			manual.FeeDescription = "No such fee";
			Assert.Contains(app.AddFee(manual, "PRM"), e => e.Code == 4166994);
			Assert.Equal(4, Reload(app).Application.Fees.Count);

			// The current PRM version's value becomes 60 and only PRM is recalculated: 2 × 60 =
			// 120, while PLN stays 30.
			FeeTypeVersion version = ((Welririx.CDR.FeeType)permit.FeeLibraryType).CurrentFeeTypeVersion;
			version.Value = 60;
			Assert.True(version.Update().IsSuccess);
			Assert.True(app.RecalculateFees(new ArrayList { Fee(fees, "PRM").ApplicationFeeKey }).IsSuccess);
			Assert.Equal(120m, StoredFee(Fee(fees, "PRM").ApplicationFeeKey).TotalAmount);
			Assert.Equal(30m, StoredFee(Fee(fees, "PLN").ApplicationFeeKey).TotalAmount);

			double quantity;
			decimal value;
			// GetFeeQuantity for PLN gives 1, and GetFeeValue for PRM gives the changed value 60.
			Assert.True(app.GetFeeQuantity(out quantity, plan.FeeTypeKey).IsSuccess);
			Assert.True(app.GetFeeValue(out value, permit.FeeTypeKey).IsSuccess);
			Assert.Equal(1.0, quantity);
			Assert.Equal(60m, value);
		}

		[Fact]
		public void Job32_AnEstimateValuesTheJobAndGivesItsFees()
		{
			ApplicationType type = AddType("BLD");
			UseApplication app = AddApplication(type);
			AddFeeType(type, "PRM", 2, 50, setUp: (library, version) => library.UseInJobEstimation = true);
			AddFeeType(type, "PLN", 1, 30);
			// The detail's valuation is area × multiplier × modifier: 250 × 120 × 1.1 = 33000.
			var modifier = (ValuationModifierCode)ServerApplication.NewComponent("Welririx.CDR.ValuationModifierCode", null, User);
			modifier.Code = "WOOD";
			modifier.ValuationModifier = 1.1;
			Assert.True(modifier.Add().IsSuccess);
			var setup = (ValuationSetup)ServerApplication.NewComponent("Welririx.CDR.ValuationSetup", null, User);
			setup.Multiplier = 120;
			setup.ValuationModifier = modifier;
			Assert.True(setup.Add().IsSuccess);

			EstimatedValuation estimate = New<EstimatedValuation>("EstimatedValuation");
			estimate.ApplicationType = type;
			estimate.Name = "House";
			estimate.UseArea = 250;
			estimate.DeclaredValuation = 40000m;
			EstimatedValuationDetail line = New<EstimatedValuationDetail>("EstimatedValuationDetail");
			line.ValuationSetup = setup;
			line.UseArea = 250;
			Assert.True(estimate.AddEstimatedValuationDetail(true, line).IsSuccess);
			Assert.True(estimate.Add().IsSuccess);
			Assert.Equal(33000m, line.CalculatedValuation);

			var stray = (IComponent)ServerApplication.NewComponent("Welririx.CDR.Fee", null, User); // a stored fee under the estimate's first number
			stray.SetDataValue("FEECODE", "ZON");
			Assert.True(stray.Add().IsSuccess);
			// The fees are estimated onto an unsaved application from an estimate that holds only
			// its key. Only PRM is used in job estimation, so there is one fee of 2 × 50 = 100,
			// and the estimate's area of 250 is copied across.
			UseApplication unsaved = New<UseApplication>("UseApplication");
			EstimatedValuation stored = New<EstimatedValuation>("EstimatedValuation");
			stored.EstimatedValuationKey = estimate.EstimatedValuationKey;
			Assert.True(unsaved.EstimateFees(stored, false).IsSuccess);
			IFee estimated = Assert.Single((IEnumerable)unsaved.Application.Fees) as IFee;
			Assert.Equal("PRM", estimated.FeeCode);
			Assert.Equal(100m, estimated.TotalAmount);
			Assert.Equal(250, unsaved.UseArea);

			// Copying the details and updating the valuation leaves one valuation of 33000. The
			// application's area and declared valuation are filled from the estimate.
			Assert.True(stored.CopyEstimatedValuationDetails(app).IsSuccess);
			Assert.True(app.UpdateApplicationValuation().IsSuccess);
			UseApplication filled = Reload(app);
			Valuation valuation = Assert.Single((IEnumerable)filled.Valuations) as Valuation;
			Assert.Equal(33000m, valuation.CalculatedValuation);
			Assert.Equal(250, filled.UseArea); // the empty area and valuation are filled from the estimate
			Assert.Equal(40000m, filled.DeclaredValuation);

			// An estimate for the new SIGN type, which has no fee types, returns a Warning with
			// code 100.
			ApplicationType other = AddType("SIGN");
			EstimatedValuation none = New<EstimatedValuation>("EstimatedValuation");
			none.ApplicationType = other;
			none.Name = "Sign";
			Assert.True(none.Add().IsSuccess);
			Result result = New<UseApplication>("UseApplication").EstimateFees(none, false);
			Assert.Contains(result, e => e.Code == 100 && e.Severity == ResultSeverity.Warning);
		}

		[Fact]
		public void Job33_PaymentsReduceWhatTheFeesOweAndOnlyPayableFeesAreListed()
		{
			ApplicationType building = AddType("BLD");
			// The SIGN application with its own SGN fee exists so the lists below must leave out
			// fees of other applications.
			FeeType permit = AddFeeType(building, "PRM", 2, 50);
			FeeType plan = AddFeeType(building, "PLN", 1, 30);
			UseApplication app = AddApplication(building);
			ApplicationType sign = AddType("SIGN");
			AddFeeType(sign, "SGN", 1, 40);
			AddApplication(sign);
			Hashtable fees = Fees(app);

			// 100 paid against PRM (100) and PLN (30) in that order clears PRM and leaves PLN
			// owing 30. The payment is receipted with 100 applied.
			IFeePayment payment = Pay(app, 100m, Fee(fees, "PRM"), Fee(fees, "PLN"));
			fees = Fees(app);
			Assert.Equal(FeeStatus.Paid, Fee(fees, "PRM").FeeStatus);
			Assert.Equal(0m, Fee(fees, "PRM").TotalUnpaidAmount);
			Assert.Equal(30m, Fee(fees, "PLN").TotalUnpaidAmount);
			Assert.Equal(PaymentStatus.Receipted, payment.PaymentStatus);
			Assert.Equal(100m, ((FeePayment)payment).AppliedAmount);

			string status = Reload(app).UseApplicationStatus.Code;
			// The cashier is signed in with rights for paying fees on BLD applications in the
			// application's current status. The unpaid list then holds only PLN; New still creates
			// components for the original user.
			app.UserInfo = ServerApplication.SignIn("CASHIER", null,
				"CDR/Use/Application Types/BLD/Application/View Application/View Fees/Pay Fees",
				"CDR/Use/Status Codes/Application/View Application/View Fees/Pay Fees/Status/" + status);
			IFeeCollection unpaid = (IFeeCollection)ServerApplication.NewComponent("Welririx.CDR.FeeCollection", null, User);
			Assert.True(app.GetUnpaidFeesInterface(new DBOperativeCollection(), new DBOperativeCollection(), ref unpaid).IsSuccess);
			IFee listed = Assert.Single((IEnumerable)unpaid) as IFee;
			Assert.Equal("PLN", listed.FeeCode);

			var cashiered = (IFeePayment)ServerApplication.NewComponent("Welririx.CDR.FeePayment", null, User);
			cashiered.PaymentMethod = ApplicationPaymentMethod.Cash;
			var payments = new ComponentList(User);
			payments.Add(cashiered, "7");
			// Each row names the fee, the amount, a source, the payment's list key "7" and the
			// application.
			var rows = new DataTable();
			foreach (var column in new[] { "FEEKEY:int", "AMOUNT:decimal", "SOURCE:string", "PAYMENT:int", "USEKEY:int" })
				rows.Columns.Add(column.Split(':')[0], column.EndsWith("int") ? typeof(int) : column.EndsWith("decimal") ? typeof(decimal) : typeof(string));
			rows.Rows.Add(listed.ApplicationFeeKey, 30m, "CDR.Billing", 7, app.UseApplicationKey);
			// With source CDR.Billing the fee still owes 30. The same row with source CDR.Use pays
			// it, so the fee is paid with nothing owing.
			Assert.True(New<UseApplication>("UseApplication").PayCDRUseFees(payments, rows, AddContact()).IsSuccess);
			Assert.Equal(30m, StoredFee(listed.ApplicationFeeKey).TotalUnpaidAmount);
			rows.Rows[0][2] = "CDR.Use";
			Assert.True(New<UseApplication>("UseApplication").PayCDRUseFees(payments, rows, AddContact()).IsSuccess);
			Assert.Equal(0m, StoredFee(listed.ApplicationFeeKey).TotalUnpaidAmount);
			Assert.Equal(FeeStatus.Paid, StoredFee(listed.ApplicationFeeKey).FeeStatus);

			// Two new payments handed over in a payment collection are both taken.
			var twoNew = (IFeePaymentCollection)ServerApplication.NewComponent("Welririx.CDR.FeePaymentCollection", null, User);
			// Two new payments of 10 each are handed over with no fees, and both are added to the
			// application's payments.
			for (int n = 0; n < 2; n++)
			{
				var one = (IFeePayment)ServerApplication.NewComponent("Welririx.CDR.FeePayment", null, User);
				one.PaymentAmount = 10m;
				one.PaymentMethod = ApplicationPaymentMethod.Cash;
				twoNew.Add(one);
			}
			int before = ((Application)Reload(app).Application).Payments.Count;
			var noFees = (IFeeCollection)ServerApplication.NewComponent("Welririx.CDR.FeeCollection", null, User);
			Assert.True(app.ApplyRegularPayments(New<Applicant>("Applicant"), twoNew, noFees, null).IsSuccess);
			Assert.Equal(before + 2, ((Application)Reload(app).Application).Payments.Count);
		}

		[Fact]
		public void Job34_FeesAreWaivedAndPaymentsConfirmedTransferredRefundedAndVoided()
		{
			ApplicationType type = AddType("BLD");
			FeeType permit = AddFeeType(type, "PRM", 2, 50);
			FeeType plan = AddFeeType(type, "PLN", 1, 30);
			UseApplication app = AddApplication(type);
			UseApplication other = AddApplication(type);
			Hashtable fees = Fees(app);
			int permitKey = Fee(fees, "PRM").ApplicationFeeKey, planKey = Fee(fees, "PLN").ApplicationFeeKey;

			// 150 paid on PRM (100) leaves an overpayment of 50. Waiving PLN sets it to waived
			// with nothing owing, and confirming sets the payment to confirmed.
			IFeePayment payment = Pay(app, 150m, Fee(fees, "PRM"));
			Assert.Equal(50m, Overpayment(app));
			Assert.True(app.WaiveFees(new ArrayList { planKey }, "forgiven").IsSuccess);
			Assert.Equal(FeeStatus.Waived, StoredFee(planKey).FeeStatus);
			Assert.Equal(0m, StoredFee(planKey).TotalUnpaidAmount);
			Assert.True(app.ConfirmPayment(payment).IsSuccess);
			Assert.Equal(PaymentStatus.Confirmed, payment.PaymentStatus);

			// The 50 overpayment moves from app to other.
			Assert.True(app.TransferOverPayments(other, null).IsSuccess);
			Assert.Equal(0m, Overpayment(app));
			Assert.Equal(50m, Overpayment(other));

			// A payment object carrying key 1 is reversed successfully, yet PRM is still paid 100.
			var nothing = (IFeePayment)ServerApplication.NewComponent("Welririx.CDR.FeePayment", null, User);
			nothing.PaymentKey = 1;
			Assert.True(app.ReversePayment(nothing, null).IsSuccess);
			Assert.Equal(100m, StoredFee(permitKey).TotalPaidAmount);

			// Voiding the 150 payment returns PRM to 0 paid and 100 owing.
			Assert.True(app.VoidPayment(payment).IsSuccess);
			Assert.Equal(0m, StoredFee(permitKey).TotalPaidAmount);
			Assert.Equal(100m, StoredFee(permitKey).TotalUnpaidAmount);

			// A second payment of 100 is then refunded, leaving PRM with nothing paid. Refunding
			// other's overpayments clears its balance of 50.
			Pay(app, 100m, StoredFee(permitKey));
			Assert.True(app.RefundFee(StoredFee(permitKey), null, null).IsSuccess);
			Assert.Equal(0m, StoredFee(permitKey).TotalPaidAmount);
			IRefundTransaction refund = null;
			Assert.True(other.RefundOverpayments(ref refund, New<Applicant>("Applicant"), null, null).IsSuccess);
			Assert.Equal(0m, Overpayment(other));
		}

		[Fact]
		public void AFailingBeforeEventSkipsTheCorrectionAndTheAfterEventSeesItDone()
		{
			ApplicationType type = AddType("BLD");
			AddFeeType(type, "PLN", 1, 30);
			UseApplication app = AddApplication(type);
			int planKey = Fee(Fees(app), "PLN").ApplicationFeeKey;
			// Events are registered under the UseApplication type name. The lambdas capture refuse
			// and seenAfter, so the test can switch the outcome and read what the after-event saw.
			string className = typeof(UseApplication).ToString();
			bool refuse = true;
			FeeStatus seenAfter = FeeStatus.None;
			ServerApplication.RegisterAgencyEvent(className, "BeforeWaiveFees", (object user, ref object context, object[] args) =>
				refuse ? new Result(9000, ResultSeverity.Error, "refused") : Result.Success);
			ServerApplication.RegisterAgencyEvent(className, "AfterWaiveFees", (object user, ref object context, object[] args) =>
			{
				seenAfter = StoredFee(planKey).FeeStatus;
				return Result.Success;
			});

			// The refusing before-event makes WaiveFees fail. PLN still owes 30, and the
			// after-event has not run, so seenAfter is still None.
			Assert.False(app.WaiveFees(new ArrayList { planKey }, "refused").IsSuccess);
			Assert.Equal(30m, StoredFee(planKey).TotalUnpaidAmount);
			Assert.Equal(FeeStatus.None, seenAfter);
			refuse = false;
			Assert.True(app.WaiveFees(new ArrayList { planKey }, "allowed").IsSuccess);
			// When allowed, the after-event reads the stored fee as Waived, so the waive is saved
			// before the after-event runs.
			Assert.Equal(FeeStatus.Waived, seenAfter);
		}

		[Fact]
		public void Job35_AtCostFeesFollowTheWorkAndArePaidFromTheDeposit()
		{
			double hours = 3;
			// Formula 50 returns the captured hours. The at-cost fee's quantity comes from it, so
			// 3 hours × 40 = 120 at first.
			ServerApplication.RegisterFormula(50, (user, args) => hours);
			ApplicationType type = AddType("BLD");
			// The deposit fee is 1 × 500 with a minimum balance of 100. The at-cost fee names it
			// as its initial deposit and is used for inspections.
			FeeType deposit = AddFeeType(type, "DEP", 1, 500, ApplicationFeeType.RelatedFee,
				(library, version) => version.MinimumBalance = 100m);
			FeeType atCost = AddFeeType(type, "HRS", 0, 40, ApplicationFeeType.AtCostFee, (library, version) =>
			{
				library.InitialDepositFee = (Welririx.CDR.FeeType)deposit.FeeLibraryType;
				library.AtCostUsedFor = FeeTypeUsedFor.Inspection;
				version.QuantityCalculationType = CDRFeeQuantityCalcType.FormulaBased;
				version.SetDataValue("QTYFRMLA", 50);
			});
			UseApplication app = AddApplication(type, true);
			Hashtable fees = Fees(app);
			int depositKey = Fee(fees, "DEP").ApplicationFeeKey, atCostKey = Fee(fees, "HRS").ApplicationFeeKey;
			Assert.Equal(120m, Fee(fees, "HRS").TotalAmount);
			Assert.Equal(depositKey, Fee(fees, "HRS").InitialDepositFee.ApplicationFeeKey);

			IApplicant applicant = null;
			foreach (IApplicant one in Reload(app).Applicants)
				applicant = one;
			var selected = new ComponentList(User);
			selected.Add(StoredFee(atCostKey), atCostKey.ToString());
			// Before the deposit is paid, paying the at-cost fee succeeds but pays nothing and
			// adds no payment.
			Assert.True(app.PaySelectedAtCostFees(applicant, selected).IsSuccess);
			Assert.Equal(0m, StoredFee(atCostKey).TotalPaidAmount);
			Assert.Equal(0, ((Application)Reload(app).Application).Payments.Count);

			// With 500 paid into the deposit and 5 hours, updating the inspection at-cost fees
			// gives 5 × 40 = 200.
			Pay(app, 500m, StoredFee(depositKey));
			hours = 5;
			Assert.True(app.UpdateAllAtCostFees(FeeTypeUsedFor.Inspection).IsSuccess);
			Assert.Equal(200m, StoredFee(atCostKey).TotalAmount);

			decimal minimum;
			Assert.True(app.GetMinimumDepositBalance(out minimum, deposit.FeeTypeKey).IsSuccess);
			Assert.Equal(100m, minimum);
			selected = new ComponentList(User);
			selected.Add(StoredFee(atCostKey), atCostKey.ToString());
			// The 200 is paid from the deposit, leaving 500 − 200 = 300.
			Assert.True(app.PaySelectedAtCostFees(applicant, selected).IsSuccess);
			Assert.Equal(200m, StoredFee(atCostKey).TotalPaidAmount);
			Assert.Equal(300m, StoredFee(depositKey).TotalDepositAmount);

			// A deposit below its minimum balance pays nothing out.
			FeeTypeVersion depositVersion = ((Welririx.CDR.FeeType)deposit.FeeLibraryType).CurrentFeeTypeVersion;
			// With the minimum raised to 400, the 300 balance is below it. The payment count and
			// the deposit stay as they were.
			depositVersion.MinimumBalance = 400m;
			Assert.True(depositVersion.Update().IsSuccess);
			int payments = ((Application)Reload(app).Application).Payments.Count;
			Assert.True(app.PaySelectedAtCostFees(applicant, selected).IsSuccess);
			Assert.Equal(payments, ((Application)Reload(app).Application).Payments.Count);
			Assert.Equal(300m, StoredFee(depositKey).TotalDepositAmount);
		}

		[Fact]
		public void Job36_TheBillingAccountTransferIsRefusedWithoutTheBillingLicence()
		{
			// The transfer with an empty supervisor approval reports success, yet the account is
			// unchanged and no log rows are found.
			UseApplication app = AddApplication(AddType("BLD"));
			int account = Reload(app).Application.Account;
			Result result = app.ProcessBillingAccountTransfer(New<SupervisorApproval>("SupervisorApproval"),
				BillingAccountChangeTransferType.WithTransactions);
			Assert.True(result.IsSuccess);
			Assert.Equal(account, Reload(app).Application.Account);
			var log = (IComponentCollection)ServerApplication.NewComponent("Welririx.CDR.Use.LogCollection", null, User);
			log.Load();
			Assert.Equal(0, log.Count);
		}
	}
}
