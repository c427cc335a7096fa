/*
 * Runs the inherited database checks for a use application, then checks each child component it
 * links to, and gathers every finding into one Result. Each non-null child runs its own
 * CheckInDatabase. A child that fails adds a fatal invalid-record entry with a code for that
 * child, followed by the child's own findings. A child that passes adds a fatal 2029 entry if it
 * is loaded and not effective and this record's key column for it is dirty. Otherwise the
 * reference is passed back through its own setter, and because nothing returns early, every linked
 * child is visited even after one fails.
 */
namespace Welririx.CDR.Use
{
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;
    using System.Xml.Serialization;
    using Welririx.Core;
    using Welririx.Core.Business;
    using Welririx.CDR;
    using Welririx.CDR.Planning;
    using Welririx.CDR.Project;
    using Welririx.AssetManagement;
    using Welririx.Resources;
    using Welririx.AssetManagement.Building;
    using Welririx.Property;

    public abstract partial class UseApplicationBase : Component, IUseApplicationBase
    {
        /// <summary>
        /// Checks the state of any child component.
        /// </summary>
        /// <returns>Result of any child component check operation.</returns>
        protected override Result CheckChildrenInDatabase()
        {
            // Starts as Success, but the base call below replaces it before any child is looked
            // at, so the inherited findings become the first part of the combined result.
            var result = Result.Success;
            // Shared by every child block below. Each block overwrites it with that child's check
            // before reading it, so no value carries over from one child to the next.
            var childResult = Result.Success;

            // The inherited checks must run first because this line assigns rather than adds. If
            // it were moved below any child block, it would discard the findings already gathered
            // for those children.
            result = base.CheckChildrenInDatabase();

            // A null reference means no Address is linked, so nothing is checked for it and no
            // error is raised. A missing Address is not treated as a failure by this method.
            if (this.Address != null)
            {
                // The child's own check is called through IComponent, and its success decides
                // which of the three branches below runs.
                childResult = ((IComponent)this.Address).CheckInDatabase();

                // A failing child takes this branch alone and skips the effectiveness test below,
                // so one child is never reported both as invalid and as not effective.
                if (!childResult.IsSuccess)
                {
                    // Code 4166000 is used only for Address. The localized message is filled with
                    // the name Address so the reader can tell which link is broken. Every entry
                    // this method adds has fatal severity.
                    result = result.Add(new Result(4166000L, ResultSuppData.FatalSeverity, 
                        this.LoadLocalString("Component_ErrorInvalidRecord", new string[] {"Address"})));
                    // The child's own findings go in after the parent-level entry, so the message
                    // naming Address comes first and the reasons follow. For example, if Address
                    // returns two errors, result gains three entries here.
                    result = result.Add(childResult);
                }
                else if (this.IsDirty("ADDRKEY") && !((IComponent)this.Address).IsEffective && ((IReadOnlyComponent)this.Address).IsLoaded)
                {
                    // Reached only when the child passed its check, the ADDRKEY column was changed
                    // on this record, the Address is not effective, and it is loaded. An Address
                    // linked earlier and left unchanged is not rejected for being out of effect,
                    // and an unloaded one is not judged at all. Code 2029 is shared by every
                    // child, so only the name in the message tells them apart.
                    result = result.Add(new Result(2029L, ResultSuppData.FatalSeverity, 
                        this.LoadLocalString("Component_ErrorNotEffective", new string[] {"Address"})));
                }
                else
                {
                    // On the success path, the current Address goes back through its own property
                    // setter. The reference does not change, so any effect of this line comes from
                    // the setter running again. Removing it would skip that effect for every
                    // Address that passes.
                    this.Address = this.Address;
                }
            }

            // Application follows the same three-way pattern. A failed check adds 4166003 plus the
            // child's findings. A changed APKEY pointing at a loaded, non-effective Application
            // adds 2029. Otherwise the value is written back through its setter.
            if (this.Application != null)
            {
                childResult = ((IComponent)this.Application).CheckInDatabase();

                if (!childResult.IsSuccess)
                {
                    result = result.Add(new Result(4166003L, ResultSuppData.FatalSeverity, 
                        this.LoadLocalString("Component_ErrorInvalidRecord", new string[] {"Application"})));
                    result = result.Add(childResult);
                }
                else if (this.IsDirty("APKEY") && !((IComponent)this.Application).IsEffective && ((IReadOnlyComponent)this.Application).IsLoaded)
                {
                    result = result.Add(new Result(2029L, ResultSuppData.FatalSeverity, 
                        this.LoadLocalString("Component_ErrorNotEffective", new string[] {"Application"})));
                }
                else
                {
                    this.Application = this.Application;
                }
            }

            // ApplicationAddedBy reports invalid records as 4166001. Codes do not follow checking
            // order (Application above uses 4166003), so a code cannot be inferred from a block's
            // position.
            if (this.ApplicationAddedBy != null)
            {
                childResult = ((IComponent)this.ApplicationAddedBy).CheckInDatabase();

                if (!childResult.IsSuccess)
                {
                    result = result.Add(new Result(4166001L, ResultSuppData.FatalSeverity, 
                        this.LoadLocalString("Component_ErrorInvalidRecord", new string[] {"ApplicationAddedBy"})));
                    result = result.Add(childResult);
                }
                else if (this.IsDirty("APBY") && !((IComponent)this.ApplicationAddedBy).IsEffective && ((IReadOnlyComponent)this.ApplicationAddedBy).IsLoaded)
                {
                    // The dirty test uses the column name APBY, not the property name, so renaming
                    // the property does not change which column must be dirty for this error to
                    // appear.
                    result = result.Add(new Result(2029L, ResultSuppData.FatalSeverity, 
                        this.LoadLocalString("Component_ErrorNotEffective", new string[] {"ApplicationAddedBy"})));
                }
                else
                {
                    this.ApplicationAddedBy = this.ApplicationAddedBy;
                }
            }

            // ApplicationType is tied to the column APUSEDEFNKEY and the code 4166008. Findings
            // from earlier children stay in result, because this block only adds to it.
            if (this.ApplicationType != null)
            {
                childResult = ((IComponent)this.ApplicationType).CheckInDatabase();

                if (!childResult.IsSuccess)
                {
                    result = result.Add(new Result(4166008L, ResultSuppData.FatalSeverity, 
                        this.LoadLocalString("Component_ErrorInvalidRecord", new string[] {"ApplicationType"})));
                    result = result.Add(childResult);
                }
                else if (this.IsDirty("APUSEDEFNKEY") && !((IComponent)this.ApplicationType).IsEffective && ((IReadOnlyComponent)this.ApplicationType).IsLoaded)
                {
                    result = result.Add(new Result(2029L, ResultSuppData.FatalSeverity, 
                        this.LoadLocalString("Component_ErrorNotEffective", new string[] {"ApplicationType"})));
                }
                else
                {
                    this.ApplicationType = this.ApplicationType;
                }
            }

            // Asset pairs the column COMPKEY with the invalid-record code 4166013.
            if (this.Asset != null)
            {
                childResult = ((IComponent)this.Asset).CheckInDatabase();

                if (!childResult.IsSuccess)
                {
                    result = result.Add(new Result(4166013L, ResultSuppData.FatalSeverity, 
                        this.LoadLocalString("Component_ErrorInvalidRecord", new string[] {"Asset"})));
                    result = result.Add(childResult);
                }
                else if (this.IsDirty("COMPKEY") && !((IComponent)this.Asset).IsEffective && ((IReadOnlyComponent)this.Asset).IsLoaded)
                {
                    result = result.Add(new Result(2029L, ResultSuppData.FatalSeverity, 
                        this.LoadLocalString("Component_ErrorNotEffective", new string[] {"Asset"})));
                }
                else
                {
                    // The write-back runs only on the success path. A failing or non-effective
                    // Asset keeps its reference but does not pass through the setter again.
                    this.Asset = this.Asset;
                }
            }

            // BuildingFloor uses BLDGFLOOR and 4166011. It is checked on its own, so a failing
            // floor does not stop the room check that follows.
            if (this.BuildingFloor != null)
            {
                childResult = ((IComponent)this.BuildingFloor).CheckInDatabase();

                if (!childResult.IsSuccess)
                {
                    result = result.Add(new Result(4166011L, ResultSuppData.FatalSeverity, 
                        this.LoadLocalString("Component_ErrorInvalidRecord", new string[] {"BuildingFloor"})));
                    result = result.Add(childResult);
                }
                else if (this.IsDirty("BLDGFLOOR") && !((IComponent)this.BuildingFloor).IsEffective && ((IReadOnlyComponent)this.BuildingFloor).IsLoaded)
                {
                    result = result.Add(new Result(2029L, ResultSuppData.FatalSeverity, 
                        this.LoadLocalString("Component_ErrorNotEffective", new string[] {"BuildingFloor"})));
                }
                else
                {
                    this.BuildingFloor = this.BuildingFloor;
                }
            }

            // BuildingRoom uses BLDGROOM and 4166012.
            if (this.BuildingRoom != null)
            {
                childResult = ((IComponent)this.BuildingRoom).CheckInDatabase();

                if (!childResult.IsSuccess)
                {
                    result = result.Add(new Result(4166012L, ResultSuppData.FatalSeverity, 
                        this.LoadLocalString("Component_ErrorInvalidRecord", new string[] {"BuildingRoom"})));
                    result = result.Add(childResult);
                }
                else if (this.IsDirty("BLDGROOM") && !((IComponent)this.BuildingRoom).IsEffective && ((IReadOnlyComponent)this.BuildingRoom).IsLoaded)
                {
                    // If both floor and room were changed to loaded, non-effective records, two
                    // separate 2029 entries are added, told apart only by the names in their
                    // messages.
                    result = result.Add(new Result(2029L, ResultSuppData.FatalSeverity, 
                        this.LoadLocalString("Component_ErrorNotEffective", new string[] {"BuildingRoom"})));
                }
                else
                {
                    this.BuildingRoom = this.BuildingRoom;
                }
            }

            // Capacity pairs the column CAPACITY with 4166032, the highest code in this method,
            // even though it is only the eighth child checked.
            if (this.Capacity != null)
            {
                childResult = ((IComponent)this.Capacity).CheckInDatabase();

                if (!childResult.IsSuccess)
                {
                    result = result.Add(new Result(4166032L, ResultSuppData.FatalSeverity, 
                        this.LoadLocalString("Component_ErrorInvalidRecord", new string[] {"Capacity"})));
                    result = result.Add(childResult);
                }
                else if (this.IsDirty("CAPACITY") && !((IComponent)this.Capacity).IsEffective && ((IReadOnlyComponent)this.Capacity).IsLoaded)
                {
                    result = result.Add(new Result(2029L, ResultSuppData.FatalSeverity, 
                        this.LoadLocalString("Component_ErrorNotEffective", new string[] {"Capacity"})));
                }
                else
                {
                    this.Capacity = this.Capacity;
                }
            }

            // COOIssuedBy uses COOBY and 4166014. TemporaryCOOIssuedBy near the end is a separate
            // child with its own column and code, and passing one says nothing about the other.
            if (this.COOIssuedBy != null)
            {
                childResult = ((IComponent)this.COOIssuedBy).CheckInDatabase();

                if (!childResult.IsSuccess)
                {
                    result = result.Add(new Result(4166014L, ResultSuppData.FatalSeverity, 
                        this.LoadLocalString("Component_ErrorInvalidRecord", new string[] {"COOIssuedBy"})));
                    result = result.Add(childResult);
                }
                else if (this.IsDirty("COOBY") && !((IComponent)this.COOIssuedBy).IsEffective && ((IReadOnlyComponent)this.COOIssuedBy).IsLoaded)
                {
                    result = result.Add(new Result(2029L, ResultSuppData.FatalSeverity, 
                        this.LoadLocalString("Component_ErrorNotEffective", new string[] {"COOIssuedBy"})));
                }
                else
                {
                    this.COOIssuedBy = this.COOIssuedBy;
                }
            }

            // FinalizedBy uses FINBY and 4166015.
            if (this.FinalizedBy != null)
            {
                childResult = ((IComponent)this.FinalizedBy).CheckInDatabase();

                if (!childResult.IsSuccess)
                {
                    result = result.Add(new Result(4166015L, ResultSuppData.FatalSeverity, 
                        this.LoadLocalString("Component_ErrorInvalidRecord", new string[] {"FinalizedBy"})));
                    result = result.Add(childResult);
                }
                else if (this.IsDirty("FINBY") && !((IComponent)this.FinalizedBy).IsEffective && ((IReadOnlyComponent)this.FinalizedBy).IsLoaded)
                {
                    result = result.Add(new Result(2029L, ResultSuppData.FatalSeverity, 
                        this.LoadLocalString("Component_ErrorNotEffective", new string[] {"FinalizedBy"})));
                }
                else
                {
                    this.FinalizedBy = this.FinalizedBy;
                }
            }

            // GroupKey is checked as a component reference like the others, using the column
            // GROUPKEY and the code 4166016.
            if (this.GroupKey != null)
            {
                childResult = ((IComponent)this.GroupKey).CheckInDatabase();

                if (!childResult.IsSuccess)
                {
                    result = result.Add(new Result(4166016L, ResultSuppData.FatalSeverity, 
                        this.LoadLocalString("Component_ErrorInvalidRecord", new string[] {"GroupKey"})));
                    result = result.Add(childResult);
                }
                else if (this.IsDirty("GROUPKEY") && !((IComponent)this.GroupKey).IsEffective && ((IReadOnlyComponent)this.GroupKey).IsLoaded)
                {
                    result = result.Add(new Result(2029L, ResultSuppData.FatalSeverity, 
                        this.LoadLocalString("Component_ErrorNotEffective", new string[] {"GroupKey"})));
                }
                else
                {
                    this.GroupKey = this.GroupKey;
                }
            }

            // ModelHomeProject uses APMODLKEY and 4166004.
            if (this.ModelHomeProject != null)
            {
                childResult = ((IComponent)this.ModelHomeProject).CheckInDatabase();

                if (!childResult.IsSuccess)
                {
                    result = result.Add(new Result(4166004L, ResultSuppData.FatalSeverity, 
                        this.LoadLocalString("Component_ErrorInvalidRecord", new string[] {"ModelHomeProject"})));
                    result = result.Add(childResult);
                }
                else if (this.IsDirty("APMODLKEY") && !((IComponent)this.ModelHomeProject).IsEffective && ((IReadOnlyComponent)this.ModelHomeProject).IsLoaded)
                {
                    result = result.Add(new Result(2029L, ResultSuppData.FatalSeverity, 
                        this.LoadLocalString("Component_ErrorNotEffective", new string[] {"ModelHomeProject"})));
                }
                else
                {
                    this.ModelHomeProject = this.ModelHomeProject;
                }
            }

            // OccupancyType uses OCCUPANCYTYPE and 4166018. It is independent of
            // PropertyOccupancyKey, which is checked later with its own column and code.
            if (this.OccupancyType != null)
            {
                childResult = ((IComponent)this.OccupancyType).CheckInDatabase();

                if (!childResult.IsSuccess)
                {
                    result = result.Add(new Result(4166018L, ResultSuppData.FatalSeverity, 
                        this.LoadLocalString("Component_ErrorInvalidRecord", new string[] {"OccupancyType"})));
                    result = result.Add(childResult);
                }
                else if (this.IsDirty("OCCUPANCYTYPE") && !((IComponent)this.OccupancyType).IsEffective && ((IReadOnlyComponent)this.OccupancyType).IsLoaded)
                {
                    result = result.Add(new Result(2029L, ResultSuppData.FatalSeverity, 
                        this.LoadLocalString("Component_ErrorNotEffective", new string[] {"OccupancyType"})));
                }
                else
                {
                    this.OccupancyType = this.OccupancyType;
                }
            }

            // Parcel uses PRCLKEY and 4166019.
            if (this.Parcel != null)
            {
                childResult = ((IComponent)this.Parcel).CheckInDatabase();

                if (!childResult.IsSuccess)
                {
                    result = result.Add(new Result(4166019L, ResultSuppData.FatalSeverity, 
                        this.LoadLocalString("Component_ErrorInvalidRecord", new string[] {"Parcel"})));
                    result = result.Add(childResult);
                }
                else if (this.IsDirty("PRCLKEY") && !((IComponent)this.Parcel).IsEffective && ((IReadOnlyComponent)this.Parcel).IsLoaded)
                {
                    result = result.Add(new Result(2029L, ResultSuppData.FatalSeverity, 
                        this.LoadLocalString("Component_ErrorNotEffective", new string[] {"Parcel"})));
                }
                else
                {
                    this.Parcel = this.Parcel;
                }
            }

            // PermitIssuedBy uses ISSBY and 4166017, a lower code than Parcel's even though it is
            // checked after Parcel.
            if (this.PermitIssuedBy != null)
            {
                childResult = ((IComponent)this.PermitIssuedBy).CheckInDatabase();

                if (!childResult.IsSuccess)
                {
                    result = result.Add(new Result(4166017L, ResultSuppData.FatalSeverity, 
                        this.LoadLocalString("Component_ErrorInvalidRecord", new string[] {"PermitIssuedBy"})));
                    result = result.Add(childResult);
                }
                else if (this.IsDirty("ISSBY") && !((IComponent)this.PermitIssuedBy).IsEffective && ((IReadOnlyComponent)this.PermitIssuedBy).IsLoaded)
                {
                    result = result.Add(new Result(2029L, ResultSuppData.FatalSeverity, 
                        this.LoadLocalString("Component_ErrorNotEffective", new string[] {"PermitIssuedBy"})));
                }
                else
                {
                    this.PermitIssuedBy = this.PermitIssuedBy;
                }
            }

            // Priority uses PRI and 4166020.
            if (this.Priority != null)
            {
                childResult = ((IComponent)this.Priority).CheckInDatabase();

                if (!childResult.IsSuccess)
                {
                    result = result.Add(new Result(4166020L, ResultSuppData.FatalSeverity, 
                        this.LoadLocalString("Component_ErrorInvalidRecord", new string[] {"Priority"})));
                    result = result.Add(childResult);
                }
                else if (this.IsDirty("PRI") && !((IComponent)this.Priority).IsEffective && ((IReadOnlyComponent)this.Priority).IsLoaded)
                {
                    // Example: if Address failed and Priority was changed to a loaded,
                    // non-effective record, result at this point holds the base findings, then the
                    // 4166000 entry, then Address's own findings, then this 2029 entry, in that
                    // order.
                    result = result.Add(new Result(2029L, ResultSuppData.FatalSeverity, 
                        this.LoadLocalString("Component_ErrorNotEffective", new string[] {"Priority"})));
                }
                else
                {
                    this.Priority = this.Priority;
                }
            }

            // ProcessState uses APUSEPROCESSSTATEKEY and 4166010.
            if (this.ProcessState != null)
            {
                childResult = ((IComponent)this.ProcessState).CheckInDatabase();

                if (!childResult.IsSuccess)
                {
                    result = result.Add(new Result(4166010L, ResultSuppData.FatalSeverity, 
                        this.LoadLocalString("Component_ErrorInvalidRecord", new string[] {"ProcessState"})));
                    result = result.Add(childResult);
                }
                else if (this.IsDirty("APUSEPROCESSSTATEKEY") && !((IComponent)this.ProcessState).IsEffective && ((IReadOnlyComponent)this.ProcessState).IsLoaded)
                {
                    result = result.Add(new Result(2029L, ResultSuppData.FatalSeverity, 
                        this.LoadLocalString("Component_ErrorNotEffective", new string[] {"ProcessState"})));
                }
                else
                {
                    this.ProcessState = this.ProcessState;
                }
            }

            // ProjectApplication uses APPRJKEY and 4166006.
            if (this.ProjectApplication != null)
            {
                childResult = ((IComponent)this.ProjectApplication).CheckInDatabase();

                if (!childResult.IsSuccess)
                {
                    result = result.Add(new Result(4166006L, ResultSuppData.FatalSeverity, 
                        this.LoadLocalString("Component_ErrorInvalidRecord", new string[] {"ProjectApplication"})));
                    result = result.Add(childResult);
                }
                else if (this.IsDirty("APPRJKEY") && !((IComponent)this.ProjectApplication).IsEffective && ((IReadOnlyComponent)this.ProjectApplication).IsLoaded)
                {
                    result = result.Add(new Result(2029L, ResultSuppData.FatalSeverity, 
                        this.LoadLocalString("Component_ErrorNotEffective", new string[] {"ProjectApplication"})));
                }
                else
                {
                    this.ProjectApplication = this.ProjectApplication;
                }
            }

            // Property uses PROPKEY and 4166027. Each Property child that follows has its own
            // column and code, and none is implied by this one passing.
            if (this.Property != null)
            {
                childResult = ((IComponent)this.Property).CheckInDatabase();

                if (!childResult.IsSuccess)
                {
                    result = result.Add(new Result(4166027L, ResultSuppData.FatalSeverity, 
                        this.LoadLocalString("Component_ErrorInvalidRecord", new string[] {"Property"})));
                    result = result.Add(childResult);
                }
                else if (this.IsDirty("PROPKEY") && !((IComponent)this.Property).IsEffective && ((IReadOnlyComponent)this.Property).IsLoaded)
                {
                    result = result.Add(new Result(2029L, ResultSuppData.FatalSeverity, 
                        this.LoadLocalString("Component_ErrorNotEffective", new string[] {"Property"})));
                }
                else
                {
                    this.Property = this.Property;
                }
            }

            // PropertyConveyance uses PROPERTYCONVEYANCE and 4166021. From here through
            // PropertyMaterial, the codes run upward in checking order.
            if (this.PropertyConveyance != null)
            {
                childResult = ((IComponent)this.PropertyConveyance).CheckInDatabase();

                if (!childResult.IsSuccess)
                {
                    result = result.Add(new Result(4166021L, ResultSuppData.FatalSeverity, 
                        this.LoadLocalString("Component_ErrorInvalidRecord", new string[] {"PropertyConveyance"})));
                    result = result.Add(childResult);
                }
                else if (this.IsDirty("PROPERTYCONVEYANCE") && !((IComponent)this.PropertyConveyance).IsEffective && ((IReadOnlyComponent)this.PropertyConveyance).IsLoaded)
                {
                    result = result.Add(new Result(2029L, ResultSuppData.FatalSeverity, 
                        this.LoadLocalString("Component_ErrorNotEffective", new string[] {"PropertyConveyance"})));
                }
                else
                {
                    this.PropertyConveyance = this.PropertyConveyance;
                }
            }

            // PropertyCraneDerrick uses PROPERTYCRANEDERRICK and 4166022.
            if (this.PropertyCraneDerrick != null)
            {
                childResult = ((IComponent)this.PropertyCraneDerrick).CheckInDatabase();

                if (!childResult.IsSuccess)
                {
                    result = result.Add(new Result(4166022L, ResultSuppData.FatalSeverity, 
                        this.LoadLocalString("Component_ErrorInvalidRecord", new string[] {"PropertyCraneDerrick"})));
                    result = result.Add(childResult);
                }
                else if (this.IsDirty("PROPERTYCRANEDERRICK") && !((IComponent)this.PropertyCraneDerrick).IsEffective && ((IReadOnlyComponent)this.PropertyCraneDerrick).IsLoaded)
                {
                    result = result.Add(new Result(2029L, ResultSuppData.FatalSeverity, 
                        this.LoadLocalString("Component_ErrorNotEffective", new string[] {"PropertyCraneDerrick"})));
                }
                else
                {
                    this.PropertyCraneDerrick = this.PropertyCraneDerrick;
                }
            }

            // PropertyEquipment uses PROPERTYEQUIPMENT and 4166023.
            if (this.PropertyEquipment != null)
            {
                childResult = ((IComponent)this.PropertyEquipment).CheckInDatabase();

                if (!childResult.IsSuccess)
                {
                    result = result.Add(new Result(4166023L, ResultSuppData.FatalSeverity, 
                        this.LoadLocalString("Component_ErrorInvalidRecord", new string[] {"PropertyEquipment"})));
                    result = result.Add(childResult);
                }
                else if (this.IsDirty("PROPERTYEQUIPMENT") && !((IComponent)this.PropertyEquipment).IsEffective && ((IReadOnlyComponent)this.PropertyEquipment).IsLoaded)
                {
                    result = result.Add(new Result(2029L, ResultSuppData.FatalSeverity, 
                        this.LoadLocalString("Component_ErrorNotEffective", new string[] {"PropertyEquipment"})));
                }
                else
                {
                    this.PropertyEquipment = this.PropertyEquipment;
                }
            }

            // PropertyFacade uses PROPERTYFACADE and 4166024.
            if (this.PropertyFacade != null)
            {
                childResult = ((IComponent)this.PropertyFacade).CheckInDatabase();

                if (!childResult.IsSuccess)
                {
                    result = result.Add(new Result(4166024L, ResultSuppData.FatalSeverity, 
                        this.LoadLocalString("Component_ErrorInvalidRecord", new string[] {"PropertyFacade"})));
                    result = result.Add(childResult);
                }
                else if (this.IsDirty("PROPERTYFACADE") && !((IComponent)this.PropertyFacade).IsEffective && ((IReadOnlyComponent)this.PropertyFacade).IsLoaded)
                {
                    result = result.Add(new Result(2029L, ResultSuppData.FatalSeverity, 
                        this.LoadLocalString("Component_ErrorNotEffective", new string[] {"PropertyFacade"})));
                }
                else
                {
                    this.PropertyFacade = this.PropertyFacade;
                }
            }

            // PropertyMaterial uses PROPERTYMATERIAL and 4166025.
            if (this.PropertyMaterial != null)
            {
                childResult = ((IComponent)this.PropertyMaterial).CheckInDatabase();

                if (!childResult.IsSuccess)
                {
                    result = result.Add(new Result(4166025L, ResultSuppData.FatalSeverity, 
                        this.LoadLocalString("Component_ErrorInvalidRecord", new string[] {"PropertyMaterial"})));
                    result = result.Add(childResult);
                }
                else if (this.IsDirty("PROPERTYMATERIAL") && !((IComponent)this.PropertyMaterial).IsEffective && ((IReadOnlyComponent)this.PropertyMaterial).IsLoaded)
                {
                    result = result.Add(new Result(2029L, ResultSuppData.FatalSeverity, 
                        this.LoadLocalString("Component_ErrorNotEffective", new string[] {"PropertyMaterial"})));
                }
                else
                {
                    this.PropertyMaterial = this.PropertyMaterial;
                }
            }

            // PropertyOccupancyKey uses the column PROPOCCUPKEY, whose name differs from the
            // property's, and the code 4166028.
            if (this.PropertyOccupancyKey != null)
            {
                childResult = ((IComponent)this.PropertyOccupancyKey).CheckInDatabase();

                if (!childResult.IsSuccess)
                {
                    result = result.Add(new Result(4166028L, ResultSuppData.FatalSeverity, 
                        this.LoadLocalString("Component_ErrorInvalidRecord", new string[] {"PropertyOccupancyKey"})));
                    result = result.Add(childResult);
                }
                else if (this.IsDirty("PROPOCCUPKEY") && !((IComponent)this.PropertyOccupancyKey).IsEffective && ((IReadOnlyComponent)this.PropertyOccupancyKey).IsLoaded)
                {
                    result = result.Add(new Result(2029L, ResultSuppData.FatalSeverity, 
                        this.LoadLocalString("Component_ErrorNotEffective", new string[] {"PropertyOccupancyKey"})));
                }
                else
                {
                    this.PropertyOccupancyKey = this.PropertyOccupancyKey;
                }
            }

            // PropertyVessel uses PROPERTYVESSEL and 4166026, below PropertyOccupancyKey's code
            // even though it is checked after it.
            if (this.PropertyVessel != null)
            {
                childResult = ((IComponent)this.PropertyVessel).CheckInDatabase();

                if (!childResult.IsSuccess)
                {
                    result = result.Add(new Result(4166026L, ResultSuppData.FatalSeverity, 
                        this.LoadLocalString("Component_ErrorInvalidRecord", new string[] {"PropertyVessel"})));
                    result = result.Add(childResult);
                }
                else if (this.IsDirty("PROPERTYVESSEL") && !((IComponent)this.PropertyVessel).IsEffective && ((IReadOnlyComponent)this.PropertyVessel).IsLoaded)
                {
                    result = result.Add(new Result(2029L, ResultSuppData.FatalSeverity, 
                        this.LoadLocalString("Component_ErrorNotEffective", new string[] {"PropertyVessel"})));
                }
                else
                {
                    this.PropertyVessel = this.PropertyVessel;
                }
            }

            // TemporaryCOOIssuedBy uses TMPCOOBY and 4166029, separate from the COOBY column
            // checked for COOIssuedBy.
            if (this.TemporaryCOOIssuedBy != null)
            {
                childResult = ((IComponent)this.TemporaryCOOIssuedBy).CheckInDatabase();

                if (!childResult.IsSuccess)
                {
                    result = result.Add(new Result(4166029L, ResultSuppData.FatalSeverity, 
                        this.LoadLocalString("Component_ErrorInvalidRecord", new string[] {"TemporaryCOOIssuedBy"})));
                    result = result.Add(childResult);
                }
                else if (this.IsDirty("TMPCOOBY") && !((IComponent)this.TemporaryCOOIssuedBy).IsEffective && ((IReadOnlyComponent)this.TemporaryCOOIssuedBy).IsLoaded)
                {
                    result = result.Add(new Result(2029L, ResultSuppData.FatalSeverity, 
                        this.LoadLocalString("Component_ErrorNotEffective", new string[] {"TemporaryCOOIssuedBy"})));
                }
                else
                {
                    this.TemporaryCOOIssuedBy = this.TemporaryCOOIssuedBy;
                }
            }

            // UseApplicationStatus uses USEAPPLSTATUS and 4166030.
            if (this.UseApplicationStatus != null)
            {
                childResult = ((IComponent)this.UseApplicationStatus).CheckInDatabase();

                if (!childResult.IsSuccess)
                {
                    result = result.Add(new Result(4166030L, ResultSuppData.FatalSeverity, 
                        this.LoadLocalString("Component_ErrorInvalidRecord", new string[] {"UseApplicationStatus"})));
                    result = result.Add(childResult);
                }
                else if (this.IsDirty("USEAPPLSTATUS") && !((IComponent)this.UseApplicationStatus).IsEffective && ((IReadOnlyComponent)this.UseApplicationStatus).IsLoaded)
                {
                    result = result.Add(new Result(2029L, ResultSuppData.FatalSeverity, 
                        this.LoadLocalString("Component_ErrorNotEffective", new string[] {"UseApplicationStatus"})));
                }
                else
                {
                    this.UseApplicationStatus = this.UseApplicationStatus;
                }
            }

            // WorkType is the last child checked, with the column WORKTYPE and the code 4166031. A
            // new child block added below it would put its findings after WorkType's.
            if (this.WorkType != null)
            {
                childResult = ((IComponent)this.WorkType).CheckInDatabase();

                if (!childResult.IsSuccess)
                {
                    result = result.Add(new Result(4166031L, ResultSuppData.FatalSeverity, 
                        this.LoadLocalString("Component_ErrorInvalidRecord", new string[] {"WorkType"})));
                    result = result.Add(childResult);
                }
                else if (this.IsDirty("WORKTYPE") && !((IComponent)this.WorkType).IsEffective && ((IReadOnlyComponent)this.WorkType).IsLoaded)
                {
                    result = result.Add(new Result(2029L, ResultSuppData.FatalSeverity, 
                        this.LoadLocalString("Component_ErrorNotEffective", new string[] {"WorkType"})));
                }
                else
                {
                    this.WorkType = this.WorkType;
                }
            }

            // Returned only after all 29 child references have been visited, so the caller gets
            // every child's findings together, in checking order, after the inherited ones.
            return result;
        }
    }
}
