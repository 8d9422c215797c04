/*
 * Builds strand layouts for a selected beam, working in the beam's own coordinate system.
 * BuildForBeam first sets the model work plane to the beam. It then takes the section outline and
 * bounding points either from the beam solid or, when several assembly beams are combined, from
 * the union of their cross sections. Next it runs a fixed chain of steps that read input, prepare
 * debond data, produce strand patterns, build and connect strands and draw an anchor point. Shared
 * fields carry state along that chain: minPoint and maxPoint feed the column origin,
 * inputStrandPatterns feeds strandPatterns, and processedNames gathers registered names and is
 * returned to the caller.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using CS_Prestressed_cables_in_concrete_beam_Net_m005;
using Tekla.Structures;
using Tekla.Structures.Geometry3d;
using Tekla.Structures.Model;
using cs_net_lib;
internal partial class BeamSolidAnalyzer
{
	public double TotalForce;

	/// <summary>
	/// Set at the end of BuildForBeam from ApplyUdaAndComputeCenter, and drawn there as a red cross
	/// hair at the same point.
	/// </summary>
	public Point AnchorPoint;

	private StructuresData structuresData;

	private Model model;

	/// <summary>
	/// Names registered through TryRegisterName, kept in insertion order; BuildForBeam returns this
	/// same list object, so the caller sees every name added during the run.
	/// </summary>
	private ArrayList processedNames;

	private Beam beam;

	/// <summary>
	/// Beams whose sections make up the outline: only the selected beam when applyOnMode is false,
	/// otherwise whatever GetAssemblyBeams returns.
	/// </summary>
	private List<Beam> beams;

	private List<Solid> solids;

	/// <summary>
	/// Fixed in the constructor from structuresData.applyOn; when true, BuildForBeam asks
	/// GetAssemblyBeams for the beams to combine.
	/// </summary>
	private bool applyOnMode;

	private List<double> defaultSpacings = new List<double>();

	private List<double> gridSpacingsY = new List<double>();
	private ArrayList rowData = new ArrayList();

	private ArrayList savedRowData = new ArrayList();
	private List<string> gridSpacingXStrings = new List<string>();

	private ArrayList offsetLists = new ArrayList();

	private ArrayList savedOffsetLists = new ArrayList();

	private List<string> coordYStrings = new List<string>();

	private List<constants.strandPatternStruct> inputStrandPatterns;

	private List<constants.strandPatternStruct> strandPatterns;

	private Solid beamSolid;

	/// <summary>
	/// Lower corner of the bounds in the current beam work plane; on the single-solid path
	/// BuildForBeam takes it from the beam solid, and ComputeColumnBounds derives the origin from
	/// it.
	/// </summary>
	private Point minPoint;

	/// <summary>
	/// Upper corner of the same bounds; ComputeColumnBounds uses its X as endX and, for
	/// columnLocation 5, its Z as the origin height.
	/// </summary>
	private Point maxPoint;

	/// <summary>
	/// Corner points of boundaryPolygon, refreshed in BuildForBeam right after the polygon is
	/// chosen.
	/// </summary>
	private List<Point> borderPoints = new List<Point>();

	private StrandManager strandManager;

	/// <summary>
	/// Section outline in the beam work plane: one beam's cross section, or the union of all member
	/// sections when several beams are combined.
	/// </summary>
	private Polygon boundaryPolygon;

	/// <summary>
	/// Starting corner for strand placement; ComputeColumnBounds overwrites its coordinates in
	/// place, and does so only for columnLocation values 0 to 6.
	/// </summary>
	private Point origin = new Point(0.0, 0.0, 0.0);

	/// <summary>
	/// Set by ComputeColumnBounds to 2 for columnLocation 0 or 6, 3 for 1 to 4 and 1 for 5; it
	/// keeps its default 0 until one of those cases runs.
	/// </summary>
	private int layoutMode;

	private int lastStrandRow;

	private double originX;

	private double endX;

	private LineSegment axisLine;

	/// <summary>
	/// Sized constants.matrix_rows by constants.matrix_columns; the two arrays below are both sized
	/// by constants.matrix_rows, one entry per matrix row.
	/// </summary>
	private int[,] strandMatrix = new int[constants.matrix_rows, constants.matrix_columns];

	private int[] matrixDirections = new int[constants.matrix_rows];

	private int[] matrixRowNumbers = new int[constants.matrix_rows];

	private List<constants.strandPatternStruct> strandList;

	private List<constants.debondTubeProfileStruct> debondTubeProfiles;

	private List<constants.debondUserComponentStruct> debondUserComponents;

	private char listSeparator = ' ';

	private List<string> attributeNames;

	private List<constants.dataForUDAStruct> strandData;

	private bool udaNamesFilled;

	private List<Part> parts;

	private List<Component> components;

	private CSLocalization localization;

	public BeamSolidAnalyzer()
	{
	}

	/// <summary>
	/// Keeps the given data and model for later calls and creates the empty working lists; the
	/// parameterless constructor leaves model and these lists null, so BuildForBeam with a non-null
	/// beam needs this constructor.
	/// </summary>
	public BeamSolidAnalyzer(ref StructuresData data, ref Model teklaModel)
	{
		structuresData = data;
		model = teklaModel;
		processedNames = new ArrayList();
		inputStrandPatterns = new List<constants.strandPatternStruct>();
		strandPatterns = new List<constants.strandPatternStruct>();
		strandManager = new StrandManager();
		strandList = new List<constants.strandPatternStruct>();
		debondTubeProfiles = new List<constants.debondTubeProfileStruct>();
		debondUserComponents = new List<constants.debondUserComponentStruct>();
		parts = new List<Part>();
		components = new List<Component>();
		attributeNames = new List<string>();
		strandData = new List<constants.dataForUDAStruct>();
		udaNamesFilled = true;
		localization = new CSLocalization(ResourceStrings.LookupString(24272));
		// The flag is copied once here, so later changes to structuresData.applyOn do not switch
		// the mode of this instance.
		applyOnMode = structuresData.applyOn == 1;
	}

	/// <summary>
	/// Returns 1 and records the name the first time it is seen, and 0 for a name already held;
	/// strings compare by value, so registering "A" twice gives 1 and then 0.
	/// </summary>
	private int TryRegisterName(string name)
	{
		if (!processedNames.Contains(name))
		{
			processedNames.Add(name);
		}
		else
		{
			return 0;
		}
		return 1;
	}

	/// <summary>
	/// Runs the whole layout for one beam and returns processedNames; a null beam returns the list
	/// untouched and leaves the work plane as it was.
	/// </summary>
	public ArrayList BuildForBeam(Beam selectedBeam)
	{
		if (selectedBeam == null)
		{
			return processedNames;
		}
		beam = selectedBeam;
		beams = new List<Beam>();
		solids = new List<Solid>();
		WorkPlaneHandler workPlaneHandler = model.GetWorkPlaneHandler();
		CoordinateSystem beamSystem = selectedBeam.GetCoordinateSystem();
		TransformationPlane transformationPlane = new TransformationPlane(beamSystem);
		// Setting the current plane before any geometry is read makes the solid bounds and section
		// polygons below come back in the beam's local coordinates.
		workPlaneHandler.SetCurrentTransformationPlane(transformationPlane);
		// Stays true unless more than one beam is combined, so with one or no assembly beam the
		// selected beam's own solid is used even in applyOn mode.
		bool useBeamSolid = true;
		if (applyOnMode)
		{
			beams = GetAssemblyBeams();
			if (beams.Count > 1)
			{
				CoordinateSystem coordinateSystem = beamSystem;
				Vector axisX = new Vector(coordinateSystem.AxisX);
				axisX.Normalize();
				// Moves the plane origin along the unit X axis by minPoint.X, so local X is
				// measured from that point; with minPoint.X = -300 the origin shifts 300 back
				// along the beam axis.
				coordinateSystem.Origin = coordinateSystem.Origin + axisX * minPoint.X;
				transformationPlane = new TransformationPlane(coordinateSystem);
				workPlaneHandler.SetCurrentTransformationPlane(transformationPlane);
				// The bounds are recomputed in the shifted plane before the member sections are
				// collected.
				ComputeBounds();
				List<Polygon> sectionPolygons = new List<Polygon>();
				for (int i = 0; i < beams.Count; i++)
				{
					sectionPolygons.Add(GetCrossSectionPolygon(beams[i]));
				}
				// Joins the per-beam sections into one outline that replaces the single-beam
				// polygon.
				boundaryPolygon = UnionPolygons(sectionPolygons, true);
				useBeamSolid = false;
			}
		}
		else
		{
			// Without applyOn the list holds just the selected beam.
			beams.Add(beam);
		}
		if (useBeamSolid)
		{
			// On this path the bounds and outline all come from the selected beam, overriding
			// nothing set above because the multi-beam branch did not run.
			beamSolid = selectedBeam.GetSolid();
			solids.Add(beamSolid);
			minPoint = beamSolid.MinimumPoint;
			maxPoint = beamSolid.MaximumPoint;
			boundaryPolygon = GetCrossSectionPolygon(selectedBeam);
		}
		// Both branches have filled boundaryPolygon by this point, so the border points always
		// match the chosen outline.
		borderPoints = Geo.ConvertPolygon(boundaryPolygon);
		ValidateInput();
		// A settings file is read only when columnLocation is 6 and a file name is given; an empty
		// name skips the read.
		if (structuresData.columnLocation == 6 && structuresData.fileName.Length > 0)
		{
			ReadSettingsFile();
		}
		// Debond tube and component data are prepared before any strand patterns are produced.
		BuildDebondTubes();
		BuildDebondComponents();
		// rebarDataSource 0 builds patterns from the numbered input fields; any other value takes
		// the matrix path instead.
		if (structuresData.rebarDataSource == 0)
		{
			ExpandStrandPatterns();
		}
		else
		{
			PlaceMatrixStrands();
		}
		BuildSpacingLists();
		// origin, layoutMode, originX and endX are set here from this run's minPoint and maxPoint,
		// so the steps from ApplyRowSets on see this beam's values.
		ComputeColumnBounds();
		ApplyRowSets();
		BuildStrandPatterns();
		ClearTubesAndComponents();
		BuildStrands();
		ConnectParts();
		DrawStrandLines();
		// The returned point is kept in the public field and drawn as a cross hair in pure red
		// (RGB 1, 0, 0).
		AnchorPoint = ApplyUdaAndComputeCenter();
		DrawCrossHair(AnchorPoint, new Tekla.Structures.Model.UI.Color(1.0, 0.0, 0.0));
		return processedNames;
	}

	/// <summary>
	/// Appends twenty input rows, numbered 30 down to 11 in that order, each with its pull
	/// multiplied by constants.multipleNewton; the list is not cleared, so a second call adds
	/// twenty more.
	/// </summary>
	private void LoadStrandPatterns()
	{
		constants.strandPatternStruct item = new constants.strandPatternStruct
		{
			rowDirrection = structuresData.rowDirrection_30,
			rowNumbersList = structuresData.rowNumberList_30,
			column = structuresData.column_30,
			size = structuresData.size_30,
			grade = structuresData.grade_30,
			pull = structuresData.pull_30 * constants.multipleNewton,
			start = structuresData.start_30,
			columnD = structuresData.columnD_30,
			end = structuresData.end_30,
			debondGroupNr = structuresData.deb_group_nr_30,
			debondGroupEndNr = structuresData.deb_group_nr_30E,
			comment = structuresData.comment_30
		};
		inputStrandPatterns.Add(item);
		item = new constants.strandPatternStruct
		{
			rowDirrection = structuresData.rowDirrection_29,
			rowNumbersList = structuresData.rowNumberList_29,
			column = structuresData.column_29,
			size = structuresData.size_29,
			grade = structuresData.grade_29,
			pull = structuresData.pull_29 * constants.multipleNewton,
			start = structuresData.start_29,
			columnD = structuresData.columnD_29,
			end = structuresData.end_29,
			debondGroupNr = structuresData.deb_group_nr_29,
			debondGroupEndNr = structuresData.deb_group_nr_29E,
			comment = structuresData.comment_29
		};
		inputStrandPatterns.Add(item);
		item = new constants.strandPatternStruct
		{
			rowDirrection = structuresData.rowDirrection_28,
			rowNumbersList = structuresData.rowNumberList_28,
			column = structuresData.column_28,
			size = structuresData.size_28,
			grade = structuresData.grade_28,
			pull = structuresData.pull_28 * constants.multipleNewton,
			start = structuresData.start_28,
			columnD = structuresData.columnD_28,
			end = structuresData.end_28,
			debondGroupNr = structuresData.deb_group_nr_28,
			debondGroupEndNr = structuresData.deb_group_nr_28E,
			comment = structuresData.comment_28
		};
		inputStrandPatterns.Add(item);
		item = new constants.strandPatternStruct
		{
			rowDirrection = structuresData.rowDirrection_27,
			rowNumbersList = structuresData.rowNumberList_27,
			column = structuresData.column_27,
			size = structuresData.size_27,
			grade = structuresData.grade_27,
			pull = structuresData.pull_27 * constants.multipleNewton,
			start = structuresData.start_27,
			columnD = structuresData.columnD_27,
			end = structuresData.end_27,
			debondGroupNr = structuresData.deb_group_nr_27,
			debondGroupEndNr = structuresData.deb_group_nr_27E,
			comment = structuresData.comment_27
		};
		inputStrandPatterns.Add(item);
		item = new constants.strandPatternStruct
		{
			rowDirrection = structuresData.rowDirrection_26,
			rowNumbersList = structuresData.rowNumberList_26,
			column = structuresData.column_26,
			size = structuresData.size_26,
			grade = structuresData.grade_26,
			pull = structuresData.pull_26 * constants.multipleNewton,
			start = structuresData.start_26,
			columnD = structuresData.columnD_26,
			end = structuresData.end_26,
			debondGroupNr = structuresData.deb_group_nr_26,
			debondGroupEndNr = structuresData.deb_group_nr_26E,
			comment = structuresData.comment_26
		};
		inputStrandPatterns.Add(item);
		item = new constants.strandPatternStruct
		{
			rowDirrection = structuresData.rowDirrection_25,
			rowNumbersList = structuresData.rowNumberList_25,
			column = structuresData.column_25,
			size = structuresData.size_25,
			grade = structuresData.grade_25,
			pull = structuresData.pull_25 * constants.multipleNewton,
			start = structuresData.start_25,
			columnD = structuresData.columnD_25,
			end = structuresData.end_25,
			debondGroupNr = structuresData.deb_group_nr_25,
			debondGroupEndNr = structuresData.deb_group_nr_25E,
			comment = structuresData.comment_25
		};
		inputStrandPatterns.Add(item);
		item = new constants.strandPatternStruct
		{
			rowDirrection = structuresData.rowDirrection_24,
			rowNumbersList = structuresData.rowNumberList_24,
			column = structuresData.column_24,
			size = structuresData.size_24,
			grade = structuresData.grade_24,
			pull = structuresData.pull_24 * constants.multipleNewton,
			start = structuresData.start_24,
			columnD = structuresData.columnD_24,
			end = structuresData.end_24,
			debondGroupNr = structuresData.deb_group_nr_24,
			debondGroupEndNr = structuresData.deb_group_nr_24E,
			comment = structuresData.comment_24
		};
		inputStrandPatterns.Add(item);
		item = new constants.strandPatternStruct
		{
			rowDirrection = structuresData.rowDirrection_23,
			rowNumbersList = structuresData.rowNumberList_23,
			column = structuresData.column_23,
			size = structuresData.size_23,
			grade = structuresData.grade_23,
			pull = structuresData.pull_23 * constants.multipleNewton,
			start = structuresData.start_23,
			columnD = structuresData.columnD_23,
			end = structuresData.end_23,
			debondGroupNr = structuresData.deb_group_nr_23,
			debondGroupEndNr = structuresData.deb_group_nr_23E,
			comment = structuresData.comment_23
		};
		inputStrandPatterns.Add(item);
		item = new constants.strandPatternStruct
		{
			rowDirrection = structuresData.rowDirrection_22,
			rowNumbersList = structuresData.rowNumberList_22,
			column = structuresData.column_22,
			size = structuresData.size_22,
			grade = structuresData.grade_22,
			pull = structuresData.pull_22 * constants.multipleNewton,
			start = structuresData.start_22,
			columnD = structuresData.columnD_22,
			end = structuresData.end_22,
			debondGroupNr = structuresData.deb_group_nr_22,
			debondGroupEndNr = structuresData.deb_group_nr_22E,
			comment = structuresData.comment_22
		};
		inputStrandPatterns.Add(item);
		item = new constants.strandPatternStruct
		{
			rowDirrection = structuresData.rowDirrection_21,
			rowNumbersList = structuresData.rowNumberList_21,
			column = structuresData.column_21,
			size = structuresData.size_21,
			grade = structuresData.grade_21,
			pull = structuresData.pull_21 * constants.multipleNewton,
			start = structuresData.start_21,
			columnD = structuresData.columnD_21,
			end = structuresData.end_21,
			debondGroupNr = structuresData.deb_group_nr_21,
			debondGroupEndNr = structuresData.deb_group_nr_21E,
			comment = structuresData.comment_21
		};
		inputStrandPatterns.Add(item);
		item = new constants.strandPatternStruct
		{
			rowDirrection = structuresData.rowDirrection_20,
			rowNumbersList = structuresData.rowNumberList_20,
			column = structuresData.column_20,
			size = structuresData.size_20,
			grade = structuresData.grade_20,
			pull = structuresData.pull_20 * constants.multipleNewton,
			start = structuresData.start_20,
			columnD = structuresData.columnD_20,
			end = structuresData.end_20,
			debondGroupNr = structuresData.deb_group_nr_20,
			debondGroupEndNr = structuresData.deb_group_nr_20E,
			comment = structuresData.comment_20
		};
		inputStrandPatterns.Add(item);
		item = new constants.strandPatternStruct
		{
			rowDirrection = structuresData.rowDirrection_19,
			rowNumbersList = structuresData.rowNumberList_19,
			column = structuresData.column_19,
			size = structuresData.size_19,
			grade = structuresData.grade_19,
			pull = structuresData.pull_19 * constants.multipleNewton,
			start = structuresData.start_19,
			columnD = structuresData.columnD_19,
			end = structuresData.end_19,
			debondGroupNr = structuresData.deb_group_nr_19,
			debondGroupEndNr = structuresData.deb_group_nr_19E,
			comment = structuresData.comment_19
		};
		inputStrandPatterns.Add(item);
		item = new constants.strandPatternStruct
		{
			rowDirrection = structuresData.rowDirrection_18,
			rowNumbersList = structuresData.rowNumberList_18,
			column = structuresData.column_18,
			size = structuresData.size_18,
			grade = structuresData.grade_18,
			pull = structuresData.pull_18 * constants.multipleNewton,
			start = structuresData.start_18,
			columnD = structuresData.columnD_18,
			end = structuresData.end_18,
			debondGroupNr = structuresData.deb_group_nr_18,
			debondGroupEndNr = structuresData.deb_group_nr_18E,
			comment = structuresData.comment_18
		};
		inputStrandPatterns.Add(item);
		item = new constants.strandPatternStruct
		{
			rowDirrection = structuresData.rowDirrection_17,
			rowNumbersList = structuresData.rowNumberList_17,
			column = structuresData.column_17,
			size = structuresData.size_17,
			grade = structuresData.grade_17,
			pull = structuresData.pull_17 * constants.multipleNewton,
			start = structuresData.start_17,
			columnD = structuresData.columnD_17,
			end = structuresData.end_17,
			debondGroupNr = structuresData.deb_group_nr_17,
			debondGroupEndNr = structuresData.deb_group_nr_17E,
			comment = structuresData.comment_17
		};
		inputStrandPatterns.Add(item);
		// Same fields as the other rows; only the order of the initializer entries differs.
		item = new constants.strandPatternStruct
		{
			rowDirrection = structuresData.rowDirrection_16,
			rowNumbersList = structuresData.rowNumberList_16,
			column = structuresData.column_16,
			size = structuresData.size_16,
			grade = structuresData.grade_16,
			pull = structuresData.pull_16 * constants.multipleNewton,
			start = structuresData.start_16,
			columnD = structuresData.columnD_16,
			debondGroupNr = structuresData.deb_group_nr_16,
			debondGroupEndNr = structuresData.deb_group_nr_16E,
			comment = structuresData.comment_16,
			end = structuresData.end_16
		};
		inputStrandPatterns.Add(item);
		item = new constants.strandPatternStruct
		{
			rowDirrection = structuresData.rowDirrection_15,
			rowNumbersList = structuresData.rowNumberList_15,
			column = structuresData.column_15,
			size = structuresData.size_15,
			grade = structuresData.grade_15,
			pull = structuresData.pull_15 * constants.multipleNewton,
			start = structuresData.start_15,
			columnD = structuresData.columnD_15,
			end = structuresData.end_15,
			debondGroupNr = structuresData.deb_group_nr_15,
			debondGroupEndNr = structuresData.deb_group_nr_15E,
			comment = structuresData.comment_15
		};
		inputStrandPatterns.Add(item);
		item = new constants.strandPatternStruct
		{
			rowDirrection = structuresData.rowDirrection_14,
			rowNumbersList = structuresData.rowNumberList_14,
			column = structuresData.column_14,
			size = structuresData.size_14,
			grade = structuresData.grade_14,
			pull = structuresData.pull_14 * constants.multipleNewton,
			start = structuresData.start_14,
			columnD = structuresData.columnD_14,
			end = structuresData.end_14,
			debondGroupNr = structuresData.deb_group_nr_14,
			debondGroupEndNr = structuresData.deb_group_nr_14E,
			comment = structuresData.comment_14
		};
		inputStrandPatterns.Add(item);
		item = new constants.strandPatternStruct
		{
			rowDirrection = structuresData.rowDirrection_13,
			rowNumbersList = structuresData.rowNumberList_13,
			column = structuresData.column_13,
			size = structuresData.size_13,
			grade = structuresData.grade_13,
			pull = structuresData.pull_13 * constants.multipleNewton,
			start = structuresData.start_13,
			columnD = structuresData.columnD_13,
			end = structuresData.end_13,
			debondGroupNr = structuresData.deb_group_nr_13,
			debondGroupEndNr = structuresData.deb_group_nr_13E,
			comment = structuresData.comment_13
		};
		inputStrandPatterns.Add(item);
		item = new constants.strandPatternStruct
		{
			rowDirrection = structuresData.rowDirrection_12,
			rowNumbersList = structuresData.rowNumberList_12,
			column = structuresData.column_12,
			size = structuresData.size_12,
			grade = structuresData.grade_12,
			pull = structuresData.pull_12 * constants.multipleNewton,
			start = structuresData.start_12,
			columnD = structuresData.columnD_12,
			end = structuresData.end_12,
			debondGroupNr = structuresData.deb_group_nr_12,
			debondGroupEndNr = structuresData.deb_group_nr_12E,
			comment = structuresData.comment_12
		};
		inputStrandPatterns.Add(item);
		item = new constants.strandPatternStruct
		{
			rowDirrection = structuresData.rowDirrection_11,
			rowNumbersList = structuresData.rowNumberList_11,
			column = structuresData.column_11,
			size = structuresData.size_11,
			grade = structuresData.grade_11,
			pull = structuresData.pull_11 * constants.multipleNewton,
			start = structuresData.start_11,
			columnD = structuresData.columnD_11,
			end = structuresData.end_11,
			debondGroupNr = structuresData.deb_group_nr_11,
			debondGroupEndNr = structuresData.deb_group_nr_11E,
			comment = structuresData.comment_11
		};
		inputStrandPatterns.Add(item);
	}

	/// <summary>
	/// Chooses the placement origin and layoutMode from columnLocation: in each matched case X and
	/// Y come from minPoint, while Z is minPoint.Z for 0 or 6, zero for 1 to 4 and maxPoint.Z for
	/// 5.
	/// </summary>
	private void ComputeColumnBounds()
	{
		if (structuresData.columnLocation == 0 || structuresData.columnLocation == 6)
		{
			origin.X = minPoint.X;
			origin.Y = minPoint.Y;
			layoutMode = 2;
			origin.Z = minPoint.Z;
		}
		else if (structuresData.columnLocation == 1 || structuresData.columnLocation == 2 || structuresData.columnLocation == 3 || structuresData.columnLocation == 4)
		{
			layoutMode = 3;
			origin.X = minPoint.X;
			origin.Y = minPoint.Y;
			origin.Z = 0.0;
		}
		else if (structuresData.columnLocation == 5)
		{
			// Example: minPoint (-50, -200, -400) and maxPoint (6000, 200, 0) with columnLocation
			// 5 give origin (-50, -200, 0), layoutMode 1 and endX 6000.
			layoutMode = 1;
			origin.X = minPoint.X;
			origin.Y = minPoint.Y;
			origin.Z = maxPoint.Z;
		}
		// For columnLocation 0 to 6 this equals minPoint.X; any other value leaves origin and
		// layoutMode as they were but still updates originX and endX.
		originX = origin.X;
		endX = maxPoint.X;
	}

	/// <summary>
	/// Loads the input rows, then emits one pattern per positive row number for each input row that
	/// has a row list and at least one of column or columnD; other rows add nothing.
	/// </summary>
	private void ExpandStrandPatterns()
	{
		LoadStrandPatterns();
		foreach (constants.strandPatternStruct pattern in inputStrandPatterns)
		{
			if (pattern.rowNumbersList.Length > 0 && (pattern.column.Length > 0 || pattern.columnD.Length > 0))
			{
				// Row numbers of zero or less are skipped below, so a list parsing to 2, 0, 5
				// yields patterns for rows 2 and 5 only; this loop does not drop a repeated
				// number.
				List<int> rowNumbers = ParseNumberList(pattern.rowNumbersList, false);
				int i = 0;
				for (int count = rowNumbers.Count; i < count; i++)
				{
					int rowNr = rowNumbers[i];
					if (rowNr <= 0)
					{
						continue;
					}
					constants.strandPatternStruct item = new constants.strandPatternStruct
					{
						rowNr = rowNr,
						rowDirrection = pattern.rowDirrection,
						size = pattern.size,
						grade = pattern.grade,
						pull = pattern.pull,
						start = pattern.start,
						end = pattern.end,
						column = pattern.column,
						columnD = pattern.columnD
					};
					// When sameAsFrontStart is 0 the end copies the start, so both ends use the
					// front setting; any other value keeps the row's own end.
					if (structuresData.sameAsFrontStart == 0)
					{
						item.end = item.start;
					}
					item.debondGroupNr = pattern.debondGroupNr;
					item.debondGroupEndNr = pattern.debondGroupEndNr;
					item.comment = pattern.comment;
					// Every expanded pattern starts with group number 0.
					item.groupNr = 0;
					// An extension applies only when its index is above 1: index 0 or 1 gives 0.0,
					// and index 2 gives strandExt1, or strandExt2 for the end.
					item.start_ext = ((structuresData.strandExtIndex1 <= 1) ? 0.0 : structuresData.strandExt1);
					item.end_ext = ((structuresData.strandExtIndex2 <= 1) ? 0.0 : structuresData.strandExt2);
					// Patterns are appended in input order, rows 30 down to 11, and within one
					// input row in parsed row order.
					strandPatterns.Add(item);
				}
			}
		}
	}
}
