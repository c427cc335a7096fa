/*
 * Exercises Use applications end to end on the running host. Areas covered are adding with
 * applicants and sites, filling sites and owners from property records, changes across many
 * applications, status logging, details, deletion, links, lookups and GIS text. The constructor
 * stores a BLD type with number prefix B- and one OPEN process state that is initial, completed
 * and its own default next state. Store writes rows of other modules from a moniker and column
 * pairs, and Contact builds a contact on a new identity. Tests reload through Load to see what was
 * actually written.
 */
using System;
using System.Collections;
using System.Linq;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Xunit;

namespace Welririx.CDR.Use.Tests
{
	/// <summary>Jobs 9–14, 29 (application details), 30, 39–42: create and maintain applications, from the host's start.</summary>
	public class ApplicationTests : HostTest
	{
		/// <summary>
		/// The application type shared by every application these tests add.
		/// </summary>
		private readonly ApplicationType _type;

		/// <summary>
		/// The process state is added before it is set as its own default next state and updated,
		/// so that reference points at the stored row.
		/// </summary>
		public ApplicationTests()
		{
			_type = New<ApplicationType>("ApplicationType");
			_type.ApplicationType = "BLD";
			_type.SetDataValue("APDESC", "Building permit");
			_type.SetDataValue("APNOPREFIX", "B-");
			Ok(_type.Add());
			ApplicationProcessState open = New<ApplicationProcessState>("ApplicationProcessState");
			open.ApplicationType = _type;
			open.Code = "OPEN";
			open.IsInitialProcessState = true;
			open.IsCompletedProcessState = true;
			Ok(open.Add());
			open.DefaultNextState = open;
			Ok(open.Update());
		}

		private void Ok(Result result)
		{
			// Asserts success and uses the result's text as the failure message.
			Assert.True(result.IsSuccess, result.ToString());
		}

		/// <summary>A row of a stand-in module (contacts, property records), stored with the given columns.</summary>
		private int Store(string moniker, params object[] columns)
		{
			IComponent row = (IComponent)ServerApplication.NewComponent(moniker, null, User);
			// Columns come in name and value pairs. An odd count throws when the missing value is
			// read.
			for (int i = 0; i < columns.Length; i += 2)
				row.SetDataValue((string)columns[i], columns[i + 1]);
			Ok(row.Add());
			// Returns the new row's primary key as an int for the tests' key comparisons.
			return Convert.ToInt32(((Component)row).PrimaryKey);
		}

		private int Contact()
		{
			// The identity row is stored first, and its key goes into the contact's IDENTKEY.
			return Store("Welririx.Resources.Contact", "IDENTKEY", Store("Welririx.Resources.ContactIdentity"));
		}

		private Applicant NewApplicant(int contact, bool primary)
		{
			// Builds an unsaved applicant that points at the contact key, with the given primary
			// flag.
			Applicant applicant = New<Applicant>("Applicant");
			applicant.SetDataValue("CNTCTKEY", contact);
			applicant.IsPrimaryApplicant = primary;
			return applicant;
		}

		private UseApplication AddApp(params int[] contacts)
		{
			UseApplication app = New<UseApplication>("UseApplication");
			app.ApplicationType = _type;
			foreach (int contact in contacts)
				app.Applicants.Add(NewApplicant(contact, app.Applicants.Count == 0));
			Ok(app.Add());
			return app;
		}

		private UseApplication Load(int key)
		{
			UseApplication app = New<UseApplication>("UseApplication");
			app.UseApplicationKey = key;
			Ok(app.LoadByKey());
			return app;
		}

		private static int[] Contacts(UseApplication app)
		{
			// Returns contact keys in sorted order, so the assertions do not depend on load order.
			return app.Applicants.Cast<IApplicant>().Select(a => a.Contact.ContactKey).OrderBy(k => k).ToArray();
		}

		[Fact]
		public void Job09_AddStoresTheApplicationItsApplicantsSitesCdrRowAndNumber()
		{
			int address = Store("Welririx.Property.Address", "STNAME", "Main St");
			int site = Store("Welririx.Property.Parcel");
			int contact = Contact();
			UseApplication app = New<UseApplication>("UseApplication");
			app.ApplicationType = _type;
			app.SetDataValue("ADDRKEY", address);
			app.Applicants.Add(NewApplicant(contact, true));
			AssociatedProperty parcel = New<AssociatedProperty>("AssociatedProperty");
			parcel.Type = ApplicationSiteOption.Parcel;
			parcel.SetDataValue("PRCLKEY", site);
			app.AssociatedProperties.Add(parcel);
			// Validation passes with an address on the application and a parcel as an associated
			// site.
			Ok(app.DataValidation());
			Ok(app.Add());

			UseApplication stored = Load(app.UseApplicationKey);
			// The number is the type's prefix followed by the application key; for example, key 5
			// gives B-5.
			Assert.Equal("B-" + app.UseApplicationKey, stored.ApplicationNumber);
			Assert.Equal("OPEN", stored.ProcessState.Code);
			Assert.Equal(address, stored.Address.AddressKey);
			Assert.Equal(new[] { contact }, Contacts(stored));
			Assert.Equal(site, stored.AssociatedProperties.Cast<IAssociatedProperty>().Single().Parcel.ParcelKey);
			// Adding also writes a CDR Application row marked as the Use family that points back
			// at the Use key. One status log row is written as well.
			IApplication cdr = (IApplication)ServerApplication.NewComponent("Welririx.CDR.Application", null, User);
			cdr.ApplicationKey = stored.Application.ApplicationKey;
			Ok(cdr.LoadByKey());
			Assert.True(cdr.ApplicationKey > 1);
			Assert.Equal(CDRProductFamily.Use, cdr.CDRProductFamily);
			Assert.Equal(app.UseApplicationKey, cdr.CDRProductFamilyApplicationKey);
			Assert.Equal(1, StatusLogs(app.UseApplicationKey));

			UseApplication both = New<UseApplication>("UseApplication");
			both.SetDataValue("ADDRKEY", address);
			both.SetDataValue("PRCLKEY", site);
			// Setting both an address and a parcel directly on the application fails validation as
			// critical with 4166999.
			Assert.Contains(both.DataValidation(), e => e.Code == 4166999 && e.Severity == ResultSeverity.Critical);
		}

		[Fact]
		public void Job10_SitesAndOwnersAreFilledFromPropertyRecords()
		{
			int address = Store("Welririx.Property.Address", "STNAME", "Main St");
			int parcel = Store("Welririx.Property.Parcel");
			Store("Welririx.Property.AddressParcelLink", "ADDRKEY", address, "PRCLKEY", parcel);
			int owner = Contact();
			Store("Welririx.Property.AddressContactLink", "ADDRKEY", address, "CNTCTKEY", owner, "ISOWNER", "Y");
			UseApplication app = New<UseApplication>("UseApplication");
			app.ApplicationType = _type;
			app.SetDataValue("ADDRKEY", address);

			// With only the address set, FillLinkedProperties adds the parcel linked to that
			// address as a linked site. FillPrimarySiteCurrentOwners adds the address's owner as
			// the primary applicant.
			Ok(app.FillLinkedProperties());
			IAssociatedProperty linked = app.AssociatedProperties.Cast<IAssociatedProperty>().Single();
			Assert.Equal(parcel, linked.Parcel.ParcelKey);
			Assert.True(linked.isLinkedLocation);
			Ok(app.FillPrimarySiteCurrentOwners());
			IApplicant applicant = app.Applicants.Cast<IApplicant>().Single();
			Assert.Equal(owner, applicant.Contact.ContactKey);
			Assert.True(applicant.IsPrimaryApplicant);
			Ok(app.Add());
			UseApplication stored = Load(app.UseApplicationKey);
			Assert.Equal(new[] { owner }, Contacts(stored));
			Assert.Equal(parcel, stored.AssociatedProperties.Cast<IAssociatedProperty>().Single().Parcel.ParcelKey);

			// On a stored application that has a parcel, FillAssociatedProperties saves the
			// parcel's address as a site. With neither set, it fails as a severe error with
			// 4068001.
			UseApplication saved = AddApp();
			saved.SetDataValue("PRCLKEY", parcel);
			Ok(saved.FillAssociatedProperties());
			Assert.Equal(address, Load(saved.UseApplicationKey).AssociatedProperties.Cast<IAssociatedProperty>().Single().Address.AddressKey);
			Assert.Contains(AddApp().FillAssociatedProperties(), e => e.Code == 4068001 && e.Severity == ResultSeverity.SevereError);

			// Adding a parcel beside the address makes FillLinkedProperties fail with 4068001.
			app.SetDataValue("PRCLKEY", parcel);
			Assert.Contains(app.FillLinkedProperties(), e => e.Code == 4068001);
		}

		[Fact]
		public void Job11_ApplicantsAreAddedChangedAndRemovedOncePerContact()
		{
			int first = Contact(), second = Contact();
			UseApplication app = AddApp(first);
			Applicant added = NewApplicant(second, true);
			// Adding the second contact as primary moves the primary flag to that contact.
			Ok(app.AddApplicant(added, true));
			UseApplication stored = Load(app.UseApplicationKey);
			Assert.Equal(new[] { first, second }, Contacts(stored));
			Assert.Equal(second, stored.Applicants.Cast<IApplicant>().Single(a => a.IsPrimaryApplicant).Contact.ContactKey);

			added.Comments = "site manager";
			Ok(app.UpdateApplicant(added));
			Assert.Equal("site manager", Load(app.UseApplicationKey).Applicants.Cast<Applicant>().Single(a => a.ApplicantKey == added.ApplicantKey).Comments);

			// A contact already on the application is refused with warning 4160101, and the stored
			// list does not change.
			Result duplicate = app.AddApplicant(NewApplicant(first, false), true);
			Assert.Contains(duplicate, e => e.Code == 4160101 && e.Severity == ResultSeverity.Warning);
			Assert.Equal(new[] { first, second }, Contacts(Load(app.UseApplicationKey)));

			// A fresh instance carrying only the key is enough to delete the applicant.
			Applicant stale = New<Applicant>("Applicant");
			stale.ApplicantKey = added.ApplicantKey;
			Ok(stale.Delete());
			Assert.Equal(new[] { first }, Contacts(Load(app.UseApplicationKey)));

			Applicant owner = Load(app.UseApplicationKey).Applicants.Cast<Applicant>().Single();
			// After the contact key is changed to 999999, the update fails and the stored
			// applicants stay the same.
			owner.SetDataValue("CNTCTKEY", 999999);
			Assert.False(app.UpdateApplicant(owner).IsSuccess);
			Assert.Equal(new[] { first }, Contacts(Load(app.UseApplicationKey)));
		}

		[Fact]
		public void Job12_OneApplicantIsPutOnAndTakenOffManyApplications()
		{
			int owner = Contact(), agent = Contact(), other = Contact();
			UseApplication one = AddApp(owner), two = AddApp(owner);
			ArrayList keys = new ArrayList { one.UseApplicationKey, two.UseApplicationKey };
			UseApplication worker = New<UseApplication>("UseApplication");
			// worker is never saved; it only runs the calls that work over the listed keys.
			Ok(worker.UpdateApplicantsForMultipleApplications(keys, NewApplicant(agent, false), true));
			Assert.Equal(new[] { owner, agent }, Contacts(Load(one.UseApplicationKey)));
			Assert.Equal(new[] { owner, agent }, Contacts(Load(two.UseApplicationKey)));

			Ok(worker.RemoveApplicantsForMultipleApplications(keys, NewApplicant(agent, false)));
			Assert.Equal(new[] { owner }, Contacts(Load(one.UseApplicationKey)));
			Assert.Equal(new[] { owner }, Contacts(Load(two.UseApplicationKey)));

			UseApplicationCollection all = New<UseApplicationCollection>("UseApplicationCollection");
			Ok(all.Load());
			IUseApplicationCollection failed;
			// With a supervisor approval, the contact is added to every loaded application and
			// none fail. With null instead, the next call still succeeds but adds no contact.
			Ok(all.AddApplicantToAll(NewApplicant(other, false), New<ISupervisorApproval>("SupervisorApproval"), BillingAccountChangeTransferType.Full, out failed));
			Assert.Equal(0, failed.Count);
			Assert.Equal(new[] { owner, other }, Contacts(Load(two.UseApplicationKey)));
			Ok(all.AddApplicantToAll(NewApplicant(agent, false), null, BillingAccountChangeTransferType.Full, out failed));
			Assert.Equal(new[] { owner, other }, Contacts(Load(two.UseApplicationKey)));
		}

		private void AllowOnly(string workType)
		{
			// Links the BLD type and the given work type to one filter group of type
			// AppTypeWorkType. Job13 expects any other work type to be refused for BLD.
			int group = Store("Welririx.CDR.Use.FilterGroup", "NAME", "Buildings", "GRPTYPE", (int)CDRFilterCodeGroupType.AppTypeWorkType);
			Store("Welririx.CDR.Use.ApplTypeGroupLink", "APPLTYPEKEY", _type.ApplicationTypeKey, "FILTERGRP", group);
			Store("Welririx.CDR.Use.WorkTypeGroupLink", "WORKTYPE", workType, "FILTERGRP", group);
		}

		private IComponentCode Code(string className, string code)
		{
			// Adds a code row by class name, using the code as its description too.
			IComponentCode row = New<IComponentCode>(className);
			row.Code = code;
			row.SetDataValue("DESCRIPT", code);
			Ok(row.Add());
			return row;
		}

		[Fact]
		public void Job13_TemplateFieldsGoToEveryAllowedApplication()
		{
			Code("WorkType", "NEW");
			Code("WorkType", "ALT");
			AllowOnly("NEW");
			UseApplication one = AddApp(), two = AddApp();
			// The fields set on the template go to each listed application. keys comes back empty
			// when every application was updated.
			UseApplication template = New<UseApplication>("UseApplication");
			template.WorkType.Code = "NEW";
			template.ApplicationName = "Renovation";
			ArrayList keys = new ArrayList { one.UseApplicationKey, two.UseApplicationKey };
			Ok(template.UpdateMultipleApplications(ref keys));
			Assert.Empty(keys);
			Assert.Equal("NEW", Load(two.UseApplicationKey).WorkType.Code);
			Assert.Equal("Renovation", Load(one.UseApplicationKey).ApplicationName);

			// ALT is not allowed for BLD, so its key stays in the list and the application keeps
			// its earlier name.
			UseApplication refused = New<UseApplication>("UseApplication");
			refused.WorkType.Code = "ALT";
			refused.ApplicationName = "Alteration";
			keys = new ArrayList { one.UseApplicationKey };
			refused.UpdateMultipleApplications(ref keys);
			Assert.Equal(new[] { one.UseApplicationKey }, keys.Cast<int>().ToArray());
			Assert.Equal("Renovation", Load(one.UseApplicationKey).ApplicationName);

			StatusCode closed = New<StatusCode>("StatusCode");
			closed.Code = "CLOSED";
			Ok(closed.Add());
			template.UseApplicationStatus = closed;
			StatusLog log = New<StatusLog>("StatusLog");
			// Changing the status across applications applies the template's status to each key.
			Ok(template.UpdateStatusMilestoneForMultipleApplications(new ArrayList { one.UseApplicationKey, two.UseApplicationKey }, log, true));
			Assert.Equal("CLOSED", Load(two.UseApplicationKey).UseApplicationStatus.Code);
		}

		private int StatusLogs(int application)
		{
			// Counts status log rows for one application key through StatusLogCollection.
			StatusLogCollection logs = New<StatusLogCollection>("StatusLogCollection");
			logs.UseApplication = application;
			logs.Load();
			return logs.Count;
		}

		[Fact]
		public void Job14_StatusAndMilestoneChangesAreLogged()
		{
			UseApplication app = AddApp();
			int before = StatusLogs(app.UseApplicationKey);
			StatusCode hold = New<StatusCode>("StatusCode");
			hold.Code = "HOLD";
			Ok(hold.Add());
			StatusLog log = New<StatusLog>("StatusLog");
			log.Comments = "waiting for plans";
			// Each status or process state change made with a log adds one log row.
			Ok(app.UpdateApplicationStatus(hold, log));
			Assert.Equal("HOLD", Load(app.UseApplicationKey).UseApplicationStatus.Code);
			Assert.Equal(before + 1, StatusLogs(app.UseApplicationKey));

			ApplicationProcessState review = New<ApplicationProcessState>("ApplicationProcessState");
			review.ApplicationType = _type;
			review.Code = "REVIEW";
			review.IsCompletedProcessState = true;
			Ok(review.Add());
			UseApplication loaded = Load(app.UseApplicationKey);
			loaded.ProcessState = review;
			StatusLog moved = New<StatusLog>("StatusLog");
			Ok(loaded.UpdateProcessState(moved));
			Assert.Equal("REVIEW", Load(app.UseApplicationKey).ProcessState.Code);
			Assert.Equal(before + 2, StatusLogs(app.UseApplicationKey));
			// The changes without a log of the caller's each write one computer-generated log.
			Ok(Load(app.UseApplicationKey).UpdateApplicationStatus(hold));
			Assert.Equal(before + 3, StatusLogs(app.UseApplicationKey));
			Ok(Load(app.UseApplicationKey).UpdateApplicationStatusAndProcessState(hold, review));
			Assert.Equal(before + 4, StatusLogs(app.UseApplicationKey));
			// The cast selects the overload that takes a process state alone.
			Ok(Load(app.UseApplicationKey).UpdateProcessState((IApplicationProcessState)review));
			Assert.Equal(before + 5, StatusLogs(app.UseApplicationKey));
		}

		[Fact]
		public void Job29_StartDetailsAreAddedAndEveryChangeIsLogged()
		{
			ApplicationDetailType detailType = New<ApplicationDetailType>("ApplicationDetailType");
			detailType.ApplicationType = _type;
			detailType.Description = "Storeys";
			detailType.IsShownInStartApplication = true;
			Ok(detailType.Add());
			UseApplication app = AddApp();
			// Adds details for the type's detail types marked to show on start. The detail is then
			// stored by its own Add.
			Ok(app.AddStartApplicationDetails());
			ApplicationDetail detail = app.ApplicationDetails.Cast<ApplicationDetail>().Single();
			Assert.Equal(detailType.ApplicationDetailTypeKey, detail.ApplicationDetailType.ApplicationDetailTypeKey);
			Ok(detail.Add());
			detail.Comments = "three";
			Ok(detail.Update());

			ApplicationDetailLogCollection logs = New<ApplicationDetailLogCollection>("ApplicationDetailLogCollection");
			logs.ApplicationDetail = detail.ApplicationDetailKey;
			logs.Load();
			// The test expects two log rows after the add and the update.
			Assert.Equal(2, logs.Count);
			Assert.Equal("three", Load(app.UseApplicationKey).ApplicationDetails.Cast<ApplicationDetail>().Single().Comments);

			ApplicationDetail same = New<ApplicationDetail>("ApplicationDetail");
			same.ApplicationDetailType = detailType;
			// Add succeeds, but a second detail of the same type does not enter the list.
			Ok(app.ApplicationDetails.Add(same));
			Assert.Equal(1, app.ApplicationDetails.Cast<ApplicationDetail>().Count(d => d.ApplicationDetailType.ApplicationDetailTypeKey == detailType.ApplicationDetailTypeKey));

			// Deleting the detail also deletes its log rows.
			Ok(detail.Delete());
			logs.Load();
			Assert.Equal(0, logs.Count);
			Assert.Empty(Load(app.UseApplicationKey).ApplicationDetails.Cast<ApplicationDetail>());
		}

		[Fact]
		public void Job30_DeleteRemovesTheApplicationWithItsLinks()
		{
			UseApplication parent = AddApp(), child = AddApp(Contact());
			// child gets parent as its parent. Deleting child must remove that link, so parent has
			// no children afterwards.
			Ok(child.GroupAddParentChildLinks(new ArrayList { parent.UseApplicationKey }, new ArrayList()));
			UseApplication doomed = New<UseApplication>("UseApplication");
			doomed.UseApplicationKey = child.UseApplicationKey;
			Ok(doomed.DeleteApplication());

			UseApplication gone = New<UseApplication>("UseApplication");
			gone.UseApplicationKey = child.UseApplicationKey;
			Assert.True(gone.LoadByKey().IsNoDataFound);
			Assert.Equal(0, Load(parent.UseApplicationKey).ChildrenRelationships.Count);
			// The next application never takes the deleted one's key, nor the rows it left.
			UseApplication next = AddApp();
			Assert.Empty(Contacts(Load(next.UseApplicationKey)));
		}

		[Fact]
		public void Job39_ApplicationsAreLinkedAndSitesCopied()
		{
			int address = Store("Welririx.Property.Address", "STNAME", "Main St");
			int parcel = Store("Welririx.Property.Parcel");
			UseApplication source = New<UseApplication>("UseApplication");
			source.ApplicationType = _type;
			source.SetDataValue("ADDRKEY", address);
			AssociatedProperty site = New<AssociatedProperty>("AssociatedProperty");
			site.Type = ApplicationSiteOption.Parcel;
			site.SetDataValue("PRCLKEY", parcel);
			source.AssociatedProperties.Add(site);
			Ok(source.Add());
			UseApplication other = AddApp(), target = AddApp();

			// Although target's own key is in the parent list, the stored target ends with source
			// as its one parent and other as its one child.
			Ok(target.GroupAddParentChildLinks(new ArrayList { source.UseApplicationKey, target.UseApplicationKey }, new ArrayList { other.UseApplicationKey }));
			UseApplication stored = Load(target.UseApplicationKey);
			Assert.Equal(source.UseApplicationKey, stored.ParentRelationships.Cast<IParentChildRelationship>().Single().ParentApplication.UseApplicationKey);
			Assert.Equal(other.UseApplicationKey, stored.ChildrenRelationships.Cast<IParentChildRelationship>().Single().ChildApplication.UseApplicationKey);

			// The source's plan copy and work order link are copied by the group calls and written
			// by a recursive Update.
			Store("Welririx.CDR.PlanCopy", "APKEY", source.Application.ApplicationKey, "COPYID", "P-1", "COPYNUMBER", 1);
			Store("Welririx.WorkManagement.WorkApplication", "WONUMBER", "WO-7", "APUSEKEY", source.UseApplicationKey);
			Ok(stored.GroupAddPlanCopies(Load(source.UseApplicationKey)));
			Ok(stored.GroupAddWorkOrderLink(Load(source.UseApplicationKey)));
			stored.ProcessCollectionsRecursively = true;
			Ok(stored.Update());
			stored = Load(target.UseApplicationKey);
			Assert.Equal("P-1", stored.Application.PlanCopies.Cast<IPlanCopy>().Single().CommonPlanCopy.CopyId);
			Assert.Equal("WO-7", stored.WorkApplications.Cast<Welririx.WorkManagement.IWorkApplication>().Single().WorkOrder.WorkOrderNumber);

			UseApplication copy = Load(target.UseApplicationKey);
			// CopySites puts the source's address and parcel site on the given application.
			Ok(Load(source.UseApplicationKey).CopySites(copy, true));
			Assert.Equal(address, copy.Address.AddressKey);
			Assert.Equal(parcel, copy.AssociatedProperties.Cast<IAssociatedProperty>().Single().Parcel.ParcelKey);
		}

		private static DBOperativeCollection ByAddress(string path, int address)
		{
			// Builds one filter in CDR.Use that matches the address key exactly at the given
			// property path.
			return new DBOperativeCollection { new IDOperativeByCommonID("CDR.Use", path, ComparisonOperator.Equal, address) };
		}

		[Fact]
		public void Job40_ApplicationsAreFoundBySiteAndSummarisedByAddress()
		{
			int address = Store("Welririx.Property.Address", "STNAME", "Main St");
			UseApplication app = New<UseApplication>("UseApplication");
			app.ApplicationType = _type;
			app.SetDataValue("ADDRKEY", address);
			app.ApplicationName = "Garage";
			AssociatedProperty site = New<AssociatedProperty>("AssociatedProperty");
			site.Type = ApplicationSiteOption.Address;
			site.SetDataValue("ADDRKEY", address);
			app.AssociatedProperties.Add(site);
			Ok(app.Add());
			AddApp();

			UseApplicationCollection found = New<UseApplicationCollection>("UseApplicationCollection");
			// A search by site finds the application whose associated properties include the
			// address, and not the other application that was added.
			Ok(found.LoadAssociatedApplications("Address", address.ToString()));
			Assert.Equal(app.UseApplicationKey, found.Cast<IUseApplication>().Single().UseApplicationKey);

			UseApplication atTheAddress = New<UseApplication>("UseApplication");
			atTheAddress.ApplicationType = _type;
			atTheAddress.SetDataValue("ADDRKEY", address);
			Ok(atTheAddress.Add());
			found = New<UseApplicationCollection>("UseApplicationCollection");
			// The linked search matches either the application's own address or a site address, so
			// both applications are found. With 2 instead of 10 as the last argument, the call
			// reports 4166990.
			Ok(found.LoadByLinkedAssociatedAddress(new DBOperativeCollection(), new DBOperativeCollection(), ByAddress("UseApplication.Address", address),
				ByAddress("UseApplication.AssociatedProperties.Address", address), 10));
			Assert.Equal(new[] { app.UseApplicationKey, atTheAddress.UseApplicationKey }, found.Cast<IUseApplication>().Select(a => a.UseApplicationKey).OrderBy(k => k).ToArray());
			found = New<UseApplicationCollection>("UseApplicationCollection");
			Assert.Contains(found.LoadByLinkedAssociatedAddress(new DBOperativeCollection(), new DBOperativeCollection(), ByAddress("UseApplication.Address", address),
				ByAddress("UseApplication.AssociatedProperties.Address", address), 2), e => e.Code == 4166990);

			string summary;
			Ok(Load(app.UseApplicationKey).GetGeneralAPInfoByAddressKey(out summary));
			// The summary is HTML with escaped values; for example, & comes out as &amp;. An
			// address with no applications gets a plain-text message.
			Assert.StartsWith("<UL><LI><B>Application Number:</B> B-" + app.UseApplicationKey + " ", summary);
			Assert.Contains("<B> Application Type: </B> BLD <B> Application Name: </B> Garage <B>", summary);
			UseApplication renamed = Load(app.UseApplicationKey);
			renamed.ApplicationName = "Smith & Sons";
			Ok(renamed.Update());
			Ok(Load(app.UseApplicationKey).GetGeneralAPInfoByAddressKey(out summary));
			Assert.Contains("<B> Application Name: </B> Smith &amp; Sons <B>", summary);
			UseApplication elsewhere = New<UseApplication>("UseApplication");
			elsewhere.SetDataValue("ADDRKEY", Store("Welririx.Property.Address", "STNAME", "Elm St"));
			Ok(elsewhere.GetGeneralAPInfoByAddressKey(out summary));
			Assert.Equal("No Use Applications are associated with the specified address", summary);

			UseApplication contractors = AddApp(Contact());
			AddApp(Contact());
			DataSetPager info;
			// The contractor lookup returns one row, whose APNO is the number of the application
			// that holds this applicant.
			Ok(((Applicant)contractors.Applicants[0]).LoadAPInfoByContractorID(out info));
			Assert.Equal(new object[] { contractors.ApplicationNumber }, info.Tables[0].Table.Rows.Cast<System.Data.DataRow>().Select(r => r["APNO"]).ToArray());
		}

		[Fact]
		public void Job41_TheGisLabelNamesNumberAndType()
		{
			UseApplication app = Load(AddApp().UseApplicationKey);
			// The label is 'Use. App. # ' followed by the number and the type's description.
			// SubType is the type code, Elevation is empty, and GISSearchStreet throws
			// NotSupportedException.
			Assert.Equal("Use. App. # B-" + app.UseApplicationKey + " - Building permit", app.GISToString("GISLabelOneLine"));
			Assert.Equal("BLD", app.GISToString("SubType"));
			Assert.Equal("", app.GISToString("Elevation"));
			Assert.Throws<NotSupportedException>(() => app.GISToString("GISSearchStreet"));
		}

		[Fact]
		public void Job42_AnAddressMayNotBeRepointedToOneOfTheApplicationsSites()
		{
			int address = Store("Welririx.Property.Address", "STNAME", "Main St");
			int other = Store("Welririx.Property.Address", "STNAME", "Elm St");
			UseApplication app = New<UseApplication>("UseApplication");
			app.ApplicationType = _type;
			AssociatedProperty site = New<AssociatedProperty>("AssociatedProperty");
			site.Type = ApplicationSiteOption.Address;
			site.SetDataValue("ADDRKEY", address);
			app.AssociatedProperties.Add(site);
			Ok(app.Add());
			UseApplication stored = Load(app.UseApplicationKey);
			// The call with the other address key first and the site's key second is refused,
			// while the reverse order is allowed.
			Assert.False(stored.CanChange(typeof(Welririx.Property.IAddress), "ADDRKEY", other, address));
			Assert.True(stored.CanChange(typeof(Welririx.Property.IAddress), "ADDRKEY", address, other));
		}

		[Fact]
		public void AnApplicationWithFeesIsKeptAsDeletedWithoutItsRecords()
		{
			UseApplication app = AddApp(Contact());
			// Because a fee row exists on the CDR record, deleting keeps the application, sets its
			// status to the Deleted code and removes its applicants. That status code has to be
			// stored first.
			Store("Welririx.CDR.Fee", "APKEY", app.Application.ApplicationKey);
			UseApplication doomed = New<UseApplication>("UseApplication");
			StatusCode deleted = New<StatusCode>("StatusCode");
			deleted.Code = doomed.TheUseStatus.Deleted;
			Ok(deleted.Add());
			doomed.UseApplicationKey = app.UseApplicationKey;
			Ok(doomed.DeleteApplication());

			UseApplication kept = Load(app.UseApplicationKey);
			Assert.Equal(doomed.TheUseStatus.Deleted, kept.UseApplicationStatus.Code);
			Assert.Empty(Contacts(kept));
		}

		[Fact]
		public void TheApplicantListHoldsEachContactOnce()
		{
			int contact = Contact();
			UseApplication app = New<UseApplication>("UseApplication");
			Ok(app.Applicants.Add(NewApplicant(contact, true)));
			// The list refuses a second applicant for the same contact with 4164995 and keeps a
			// single entry.
			Assert.Contains(app.Applicants.Add(NewApplicant(contact, true)), e => e.Code == 4164995);
			Assert.Equal(1, app.Applicants.Count);
		}
	}
}
