using System.Collections.Generic;
using System.Collections;

using System;
using Tekla.Structures.Geometry3d;
using Tekla.Structures.Model;
using Tekla.Structures.Model.UI;
using cs_net_lib;
using CS_Prestressed_cables_in_concrete_beam_Net_m005;

/// <summary>
/// Collects methods that analyse the beam solid and its strands.
/// </summary>
internal partial class BeamSolidAnalyzer
{
    #region ====== Standart Methods ======
    /// <summary>
    /// Checks if point located on line.
    /// Includes check for undefined values (NaN).
    /// </summary>
    /// <param name="line">
    ///     Values: Line for check.
    ///     Range:  No limitation.
    ///     Step:   Not applicable.
    /// </param>
    /// <param name="point">
    ///     Values: Point for check.
    ///     Range:  No limitation.
    ///     Step:   Not applicable.
    /// </param>
    /// <returns>
    ///     Values: Point is located on line region of coordinates.
    /// </returns>
    private bool IsPointOnSegment(LineSegment line, Point point)
    {
        if (line != null && point != null)
        {
            Point point1 = line.Point1;
            Point point2 = line.Point2;
            double length = Distance.PointToPoint(point1, point2);

            //Checks if line is horizontal in (XZ axis)
            if ((point2.Z - point1.Z) == 0)
            {
                //Checks if line is horizontal in (XYZ axis)
                if ((point2.Y - point1.Y) == 0)
                {
                    //Checks if point on image of horizontal line in (XYZ axis)
                    if (point1.Z == point.Z && point1.Y == point.Y)
                        return true;
                    else// else of "if (point1.Z == point.Z && point1.Y == point.Y)"
                        return false;
                }// end of "if ((point2.Y - point1.Y) == 0)"

                double Line_Y;
                Line_Y = length * (point.Y - point1.Y) / (point2.Y - point1.Y);

                if (Line_Y >= 0 && Line_Y <= length)
                {
                    double Line_Y_SecondSide;
                    Line_Y_SecondSide = (point2.Z - point1.Z) * Line_Y / length + point1.Z;

                    //args checking
                    if (Compare.EQ(Line_Y_SecondSide, point.Z))
                        return true;
                    else// else of "if (Compare.EQ(Line_Y_SecondSide, point.Z))"
                        return false;

                }
                else// else of "if (Line_Y >= 0 && Line_Y <= length)"
                    return false;
            }// end of "if ((point2.Z - point1.Z) == 0)"

            double Line_Z;
            Line_Z = length * (point.Z - point1.Z) / (point2.Z - point1.Z);

            if (Line_Z >= 0 && Line_Z <= length)
            {
                double Line_Z_SecondSide;
                Line_Z_SecondSide = (point2.Y - point1.Y) * Line_Z / length + point1.Y;

                //args checking
                if (Compare.EQ(Line_Z_SecondSide, point.Y))
                    return true;
                else// else of "if (Compare.EQ(Line_Z_SecondSide, point.Y))"
                    return false;

            }
            else// else of "if (Line_Z >= 0 && Line_Z <= length)"
                return false;
        }
        else
            return false;
    }// end of "Boolean IsPointOnSegment(LineSegment line, Point point)"
    #region --- delete all external Assembly (Reinf-Tube) parts of other beams (X,Y,Length,Width...not equivalent to X,Y,Z,dX,dY,dZ) / C# code / .../
    /// <summary>
    /// Removes from the assembly of the element the sub-assemblies whose main part is the excluded element.
    /// </summary>
    /// <param name="Element">
    ///     Values: test element.
    ///     Range:  No limitation.
    ///     Step:   Not applicable.
    /// </param>
    /// <param name="ExcludedElement">
    ///     Values: excluded element.
    ///     Range:  No limitation.
    ///     Step:   Not applicable.
    /// </param>
    private void RemoveMatchingSubAssemblies(Part Element, Part ExcludedElement)
    {
        Assembly EAssembly = Element.GetAssembly();
        ArrayList partList = new ArrayList();
        ArrayList subassemblies = EAssembly.GetSubAssemblies();
        
        foreach (Assembly subassembly in subassemblies)
        {
            partList.Add(subassembly);
        }

        //Finding Reinf part
        for(int i=0; i<partList.Count; i++)
        {
            Assembly subassembly = partList[i] as Assembly;
            if (subassembly.GetMainPart().Identifier.ID == ExcludedElement.Identifier.ID)
                EAssembly.Remove(subassembly);
        }
        EAssembly.Modify();
    }// end of "void RemoveMatchingSubAssemblies(Part Element, Part ExcludedElement)"

    /// <summary>
    /// Removes the excluded element from the secondaries of the assembly of the element.
    /// </summary>
    /// <param name="Element">
    ///     Values: test element.
    ///     Range:  No limitation.
    ///     Step:   Not applicable.
    /// </param>
    /// <param name="ExcludedElement">
    ///     Values: excluded element.
    ///     Range:  No limitation.
    ///     Step:   Not applicable.
    /// </param>
    private void RemoveMatchingSecondaries(Part Element, Part ExcludedElement)
    {
        Assembly EAssembly = Element.GetAssembly();
        ArrayList partList = new ArrayList();
        ArrayList subassemblies = EAssembly.GetSecondaries();

        foreach (ModelObject subassembly in subassemblies)
        {
            partList.Add(subassembly);
        }

        //Finding Reinf part
        for (int i = 0; i < partList.Count; i++)
        {
            ModelObject subassembly = partList[i] as ModelObject;
            if (subassembly.Identifier.ID == ExcludedElement.Identifier.ID)
            {
                EAssembly.Remove(ExcludedElement);
                EAssembly.Modify();
            }//end of "if (subassembly.Identifier.ID == ExcludedElement.Identifier.ID)"
        }
        EAssembly.Remove(ExcludedElement);
        EAssembly.Modify();
    }// end of "void RemoveMatchingSecondaries(Part Element, Part ExcludedElement)"

    /// <summary>
    /// Removes from the assembly the sub-assemblies whose main part is the component.
    /// </summary>
    /// <param name="TempAssembly">
    ///     Values: test element.
    ///     Range:  No limitation.
    ///     Step:   Not applicable.
    /// </param>
    /// <param name="Comp">
    ///     Values: excluded element.
    ///     Range:  No limitation.
    ///     Step:   Not applicable.
    /// </param>
    private void RemoveComponentFromSubAssemblies(Assembly TempAssembly, Component Comp)
    {
        ArrayList partList = new ArrayList();
        ArrayList subassemblies = TempAssembly.GetSubAssemblies();

        foreach (ModelObject subassembly in subassemblies)
        {
            partList.Add(subassembly);
        }
        //Finding Reinf part with Identifier from TestComponent
        for (int i = 0; i < partList.Count; i++)
        {
            Assembly subassembly = partList[i] as Assembly;
            if (subassembly.GetMainPart().Identifier.ID == Comp.Identifier.ID)
                TempAssembly.Remove(subassembly);
        }
        TempAssembly.Modify();
    }// end of "void RemoveComponentFromSubAssemblies(Assembly TempAssembly, Component Comp)"

    /// <summary>
    /// Removes the component from the sub-assemblies of the assembly of the test component.
    /// </summary>
    /// <param name="TestComponent">
    ///     Values: test element.
    ///     Range:  No limitation.
    ///     Step:   Not applicable.
    /// </param>
    /// <param name="Comp">
    ///     Values: excluded element.
    ///     Range:  No limitation.
    ///     Step:   Not applicable.
    /// </param>
    private void RemoveComponentFromParentSubAssemblies(Component TestComponent, Component Comp)
    {
        Assembly EAssembly = TestComponent.GetAssembly();
        RemoveComponentFromSubAssemblies(EAssembly, Comp);
    }// end of "void RemoveComponentFromParentSubAssemblies(Component TestComponent, Component Comp)"

    /// <summary>
    /// Removes the component from the sub-assemblies of the assembly of the element.
    /// </summary>
    /// <param name="Element">
    ///     Values: test element.
    ///     Range:  No limitation.
    ///     Step:   Not applicable.
    /// </param>
    /// <param name="Comp">
    ///     Values: excluded element.
    ///     Range:  No limitation.
    ///     Step:   Not applicable.
    /// </param>
    private void RemovePartComponentFromSubAssemblies(Part Element, Component Comp)
    {
        Assembly EAssembly = Element.GetAssembly();
        RemoveComponentFromSubAssemblies(EAssembly, Comp);
    }// end of "void RemovePartComponentFromSubAssemblies(Part Element, Component Comp)"

    /// <summary>
    /// Removes the component from the secondaries of the assembly.
    /// </summary>
    /// <param name="TestAssembly">
    ///     Values: test element.
    ///     Range:  No limitation.
    ///     Step:   Not applicable.
    /// </param>
    /// <param name="Comp">
    ///     Values: excluded element.
    ///     Range:  No limitation.
    ///     Step:   Not applicable.
    /// </param>
    private void RemoveComponentFromSecondaries(Assembly TestAssembly, Component Comp)
    {
        ArrayList partList = new ArrayList();
        ArrayList subassemblies = TestAssembly.GetSecondaries();

        foreach (ModelObject subassembly in subassemblies)
        {
            partList.Add(subassembly);
        }

        //Finding Reinf part with Identifier from TestComponent
        for (int i = 0; i < partList.Count; i++)
        {
            ModelObject subassembly = partList[i] as ModelObject;
            if (subassembly.Identifier.ID == Comp.Identifier.ID)
            {
                TestAssembly.Remove(Comp);
                TestAssembly.Modify();
            }//end of "if (subassembly.Identifier.ID == Comp.Identifier.ID)"
        }
        TestAssembly.Remove(Comp);
        TestAssembly.Modify();
    }// end of "void RemoveComponentFromSecondaries(Assembly TestAssembly, Component Comp)"

    /// <summary>
    /// Removes the component from the secondaries of the assembly of the test component.
    /// </summary>
    /// <param name="TestComp">
    ///     Values: test element.
    ///     Range:  No limitation.
    ///     Step:   Not applicable.
    /// </param>
    /// <param name="Comp">
    ///     Values: excluded element.
    ///     Range:  No limitation.
    ///     Step:   Not applicable.
    /// </param>
    private void RemoveComponentFromParentSecondaries(Component TestComp, Component Comp)
    {
        Assembly EAssembly = TestComp.GetAssembly();
        RemoveComponentFromSecondaries(EAssembly, Comp);
    }// end of "void RemoveComponentFromParentSecondaries(Component TestComp, Component Comp)"

    /// <summary>
    /// Removes the component from the secondaries of the assembly of the element.
    /// </summary>
    /// <param name="Element">
    ///     Values: test element.
    ///     Range:  No limitation.
    ///     Step:   Not applicable.
    /// </param>
    /// <param name="Comp">
    ///     Values: excluded element.
    ///     Range:  No limitation.
    ///     Step:   Not applicable.
    /// </param>
    private void RemovePartComponentFromSecondaries(Part Element, Component Comp)
    {
        Assembly EAssembly = Element.GetAssembly();
        RemoveComponentFromSecondaries(EAssembly, Comp);
    }// end of "void RemovePartComponentFromSecondaries(Part Element, Component Comp)"
    #endregion

    /// <summary>
    /// Changes transformation plane to parallel projection with new axis definition plane.
    /// </summary>
    /// <param name="origin">
    ///     Values: Origin point of the new plane.
    ///     Range:  No limitation.
    ///     Step:   Not applicable.
    /// </param>
    /// <param name="Xaxis">
    ///     Values:  Vector with x coordinates.
    ///     Range:  No limitation.
    ///     Step:   Not applicable.
    /// </param>
    /// <param name="Yaxis">
    ///     Values:  Vector with y coordinates.
    ///     Range:  No limitation.
    ///     Step:   Not applicable.
    /// </param>
    /// <returns>
    ///     Values: Previous Transformation Plane object.
    /// </returns>
    public TransformationPlane SwapWorkPlane(Point origin, Vector Xaxis, Vector Yaxis)
    {
        TransformationPlane baseTransformationPlane = model.GetWorkPlaneHandler().GetCurrentTransformationPlane();

        //Setting a new transformation plane to the model
        TransformationPlane displayTransformationPlane = new TransformationPlane(origin, Xaxis, Yaxis);
        model.GetWorkPlaneHandler().SetCurrentTransformationPlane(displayTransformationPlane);

        return baseTransformationPlane;
    }
    /// <summary>
    /// Returns transformation matrix.
    /// </summary>
    /// <param name="OldOrigin">
    ///     Values: Origin of the old coordinate system.
    ///     Range:  No limitation.
    ///     Step:   Not applicable.
    /// </param>
    /// <param name="OldAxisX">
    ///     Values: Vector of X axis of the old coordinate system.
    ///     Range:  No limitation.
    ///     Step:   Not applicable.
    /// </param>
    /// <param name="OldAxisY">
    ///     Values: Vector of Y axis of the old coordinate system.
    ///     Range:  No limitation.
    ///     Step:   Not applicable.
    /// </param>
    /// <param name="NewOrigin">
    ///     Values: Origin of the new coordinate system.
    ///     Range:  No limitation.
    ///     Step:   Not applicable.
    /// </param>
    /// <param name="NewAxisX">
    ///     Values: Vector of X axis of the new coordinate system.
    ///     Range:  No limitation.
    ///     Step:   Not applicable.
    /// </param>
    /// <param name="NewAxisY">
    ///     Values: Vector of Y axis of the new coordinate system.
    ///     Range:  No limitation.
    ///     Step:   Not applicable.
    /// </param>
    /// <returns>
    ///     Values: Transformation Matrix object.
    /// </returns>
    private Matrix BuildTransformMatrix(Point OldOrigin, Vector OldAxisX, Vector OldAxisY, Point NewOrigin, Vector NewAxisX, Vector NewAxisY)
    {
        CoordinateSystem OldCoord = new CoordinateSystem(OldOrigin, OldAxisX, OldAxisY);
        CoordinateSystem NewCoord = new CoordinateSystem(NewOrigin, NewAxisX, NewAxisY);

        return MatrixFactory.ByCoordinateSystems(OldCoord, NewCoord);
    }// end of "private Matrix BuildTransformMatrix(Point OldOrigin, Vector OldAxisX, Vector OldAxisY, Point NewOrigin, Vector NewAxisX, Vector NewAxisY)"
    
    /// <summary>
    /// Finds the one-based position of the name in the attribute name list.
    /// </summary>
    /// <param name="strForParse">name to look for.</param>
    /// <returns>Position of the name, or the default value when it is not in the list.</returns>
    private int FindStrandNameIndex(string strForParse)
    {
        int index = cs_net_lib.Constants.DEF;

        if (attributeNames.Contains(strForParse))
            index = attributeNames.IndexOf(strForParse) + 1;

        return index;
    }//end of "int FindStrandNameIndex(string strForParse)"

    /// <summary>
    /// Checks that every strand attribute name is filled in.
    /// </summary>
    /// <returns>True if no attribute name is empty.</returns>
    private bool AllUdaNamesFilled()
    {
        return !(structuresData.strandConfNum == "" || structuresData.strandNum == "" || structuresData.groupNum == "" || structuresData.coordinX == "" || structuresData.coordinY == "" ||
            structuresData.debondLenEnd == "" || structuresData.debondLenStart == "");
    }//end of "Boolean AllUdaNamesFilled()"

    /// <summary>
    /// Writes the strand attributes and calculates the force-weighted centre of the strands.
    /// </summary>
    /// <returns>Centre of the strands (Z, Y).</returns>
    private Point ApplyUdaAndComputeCenter()
    {
        Point center = new Point();
        if (strandData != null && strandData.Count > 0)
        {
            double coordXSum = 0, coordYSum = 0, pullSum = 0;
            int undefined = cs_net_lib.Constants.DEF;
            int intValue;
            double doubleValue;

            strandData.Sort(CompareStrandsByPosition);
            AssignStrandNumbers();

            //do not upload on uda's Strands if do not exist uda's
            for (int i = 0; i < strandData.Count; i++)
            {
                constants.dataForUDAStruct strand = strandData[i];

                Hashtable tableOfDouble = new Hashtable();
                strand.rebar.GetDoubleUserProperties(ref tableOfDouble);

                Hashtable tableOfInt = new Hashtable();
                strand.rebar.GetIntegerUserProperties(ref tableOfInt);

                //uda strandConfNum
                if (structuresData.strandConfNum != string.Empty && structuresData.valueUDA != string.Empty)
                {
                    switch (structuresData.typeUDA)
                    {
                        case 0:
                            //clear uda before set
                            if (tableOfDouble.ContainsKey(structuresData.strandConfNum) || tableOfInt.ContainsKey(structuresData.strandConfNum))
                                strand.rebar.SetUserProperty(structuresData.strandConfNum, cs_net_lib.Constants.DEF);

                            strand.rebar.SetUserProperty(structuresData.strandConfNum, structuresData.valueUDA);
                            break;
                        case 1:
                            if (true == int.TryParse(structuresData.valueUDA, out intValue))
                            {
                                string intText = intValue.ToString();
                                if (intText.Contains("."))
                                    intText = intText.Substring(0, intText.IndexOf('.'));
                                else if (intText.Contains(","))
                                    intText = intText.Substring(0, intText.IndexOf(','));
                                strand.rebar.SetUserProperty(structuresData.strandConfNum, intText);
                            }
                            break;
                        case 2:
                            if (true == double.TryParse(structuresData.valueUDA, out doubleValue))
                                strand.rebar.SetUserProperty(structuresData.strandConfNum, doubleValue);
                            break;
                        case 3:
                            if (true == int.TryParse(structuresData.valueUDA, out intValue))
                                strand.rebar.SetUserProperty(structuresData.strandConfNum, intValue);
                            break;
                        default:
                            break;
                    }
                }

                //uda strandNum
                if (structuresData.strandNum != string.Empty)
                {
                    switch (structuresData.typeUDA2)
                    {
                        //clear uda before set
                        case 0:
                            if (tableOfDouble.ContainsKey(structuresData.strandNum) || tableOfInt.ContainsKey(structuresData.strandNum))
                                strand.rebar.SetUserProperty(structuresData.strandNum, cs_net_lib.Constants.DEF);

                            string numberText = strand.strandNumber.ToString();
                            if (numberText.Contains("."))
                                numberText = numberText.Substring(0, numberText.IndexOf('.'));
                            else if (numberText.Contains(","))
                                numberText = numberText.Substring(0, numberText.IndexOf(','));

                            strand.rebar.SetUserProperty(structuresData.strandNum, numberText);
                            break;
                        case 1:
                            strand.rebar.SetUserProperty(structuresData.strandNum, strand.strandNumber);
                            break;
                        case 2:
                            doubleValue = strand.strandNumber;
                            strand.rebar.SetUserProperty(structuresData.strandNum, doubleValue);
                            break;
                        case 3:
                            strand.rebar.SetUserProperty(structuresData.strandNum, strand.strandNumber);
                            break;
                        default:
                            break;
                    }
                }

                //uda groupNum
                if (structuresData.groupNum != string.Empty)
                {
                    strand.rebar.SetUserProperty(structuresData.groupNum, strand.groupNumber);
                }
                //uda coordinX
                if (structuresData.coordinX != string.Empty)
                {
                    strand.rebar.SetUserProperty(structuresData.coordinX, strand.coordX);
                }
                //uda coordinY
                if (structuresData.coordinY != string.Empty)
                {
                    strand.rebar.SetUserProperty(structuresData.coordinY, strand.coordY);
                }
                //uda debondLenStar
                if (structuresData.debondLenStart != string.Empty)
                {
                    strand.rebar.SetUserProperty(structuresData.debondLenStart, strand.debondLenStart);
                }
                //uda debondLenEnd
                if (structuresData.debondLenEnd != string.Empty)
                {
                    strand.rebar.SetUserProperty(structuresData.debondLenEnd, strand.debondLenEnd);
                }

                //find mass center
                if (strand.coordX != undefined && strand.coordY != undefined && strand.pull != undefined)
                {
                    coordXSum += (strand.coordX * strand.pull);
                    coordYSum += (strand.coordY * strand.pull);
                    pullSum += strand.pull;
                }

                //uda on subCylinders (tubes)

                //uda debStart
                if (strand.tube1 != null)
                {
                    if (structuresData.debondLenStartP != string.Empty)
                    {
                        strand.tube1.SetUserProperty(structuresData.debondLenStartP, strand.debondLenStart);
                    }
                    //uda debEnd
                    if (structuresData.debondLenEndP != string.Empty)
                    {
                        strand.tube1.SetUserProperty(structuresData.debondLenEndP, strand.debondLenEnd);
                    }
                }

                //uda debStart
                if (strand.tube2 != null)
                {
                    if (structuresData.debondLenStartP != string.Empty)
                    {
                        strand.tube2.SetUserProperty(structuresData.debondLenStartP, strand.debondLenStart);
                    }
                    //uda debEnd
                    if (structuresData.debondLenEndP != string.Empty)
                    {
                        strand.tube2.SetUserProperty(structuresData.debondLenEndP, strand.debondLenEnd);
                    }
                }
            }//end of "for (int i = 0; i < strandData.Count; i++)"

            //end of mass center calculate
            if (pullSum != 0)
            {
                center.Z = coordXSum / pullSum;
                center.Y = coordYSum / pullSum;
            }
            center.X = 0;
            //total force scaled by the Newton factor
            TotalForce = pullSum / constants.multipleNewton;

            //uda MassCenterX
            if (structuresData.centerX != string.Empty)
            {
                beam.SetUserProperty(structuresData.centerX, center.Z);
            }
            //uda MassCenterY
            if (structuresData.centerY != string.Empty)
            {
                beam.SetUserProperty(structuresData.centerY, center.Y);
            }

            //uda Forces
            if (structuresData.totalForcesValue != string.Empty)
            {
                beam.SetUserProperty(structuresData.totalForcesValue, TotalForce);
            }
        }//end of "if (strandData != null && strandData.Count > 0)"
        return center;
    }//end of "Point ApplyUdaAndComputeCenter()"

    /// <summary>
    /// Compares z, y coordinat of strands.
    /// </summary>
    /// <param name="first">
    ///     Values: StructForSort.
    ///     Range:  No limitation.
    ///     Step:   Not applicable.
    /// </param>
    /// <param name="second">
    ///     Values: StructForSort.
    ///     Range:  No limitation.
    ///     Step:   Not applicable.
    /// </param>
    /// <returns>
    ///     Values: -1, 0, 1.
    ///     Range:  Not applicable.
    ///     Step:   Not applicable.
    /// </returns>
    private int CompareStrandsByPosition(constants.dataForUDAStruct first, constants.dataForUDAStruct second)
    {
        int res = 0;

        if (first.coordY < second.coordY)
            res = -1;
        else if (first.coordY > second.coordY)
            res = 1;
        else
        {
            if (first.coordX < second.coordX)
                res = -1;
            else if (first.coordX > second.coordX)
                res = 1;
        }
        return res;
    }//end of "private int CompareStrandsByPosition(dataForUDAStruct first, dataForUDAStruct second)"

    /// <summary>
    /// Set strand number in correct order.
    /// </summary>
    private void AssignStrandNumbers()
    {
        for (int i = 0; i < strandData.Count; i++)
        {
            constants.dataForUDAStruct tempStr;
            tempStr = strandData[i];
            //do it for correct strandNum uda value
            tempStr.strandNumber = (i + 1);
            strandData[i] = tempStr;
        }
    }//end of "void AssignStrandNumbers()"

    /// <summary>
    /// Leave one type of equals diameters.
    /// </summary>
    /// <param name="diameter">
    ///     Values: Collection of diameters.
    ///     Range:  No limitation.
    ///     Step:   Not applicable.
    /// </param>
    private void DeduplicateAndSort(ref List<double> diameter)
    {
        List<double> tempCol = new List<double>();
        if (diameter.Count > 0)
        {
            tempCol.Add(diameter[0]);
            for (int i = 1; i < diameter.Count; i++)
            {
                if (!tempCol.Contains(diameter[i]))
                    tempCol.Add(diameter[i]);
            }
            tempCol.Sort();
            diameter = tempCol;
        }
    }//end of "void DeduplicateAndSort(ref List<double> diameter)"

    /// <summary>
    /// Create Sum List.
    /// </summary>
    /// <param name="InList">
    ///     Values: Structure of row, strand e.t.c.
    ///     Range:  No limitation.
    ///     Step:   Not applicable.
    /// </param>
    private void ConvertToCumulative(ref List<double> InList)
    {
        List<double> outList = new List<double>();
        double sum = 0;
        if (InList.Count > 0)
        {
            outList.Add(InList[0]);
            sum = InList[0];
            for (int j = 1; j < InList.Count; j++)
            {
                sum += InList[j];
                outList.Add(sum);
            }//end of "for (int j = 1; j < InList.Count; j++)"

            InList = outList;
        }//end of "if (InList.Count > 0)"
    }//end of "void ConvertToCumulative(ref List<double> InList)"

    /// <summary>
    /// Parses from string to double List.
    /// </summary>
    /// <param name="spacingText">
    ///     Values: string which will parsed in double.
    ///     Range:  No limitation.
    ///     Step:   Not applicable.
    /// </param>
    /// <param name="all">
    ///     Values: true - writes the parsed differences back into the string.
    ///     Range:  No limitation.
    ///     Step:   Not applicable.
    /// </param>
    /// <returns>
    ///     Values: List with Double values.
    /// </returns>
    private List<double> ParseSpacingList(ref string spacingText, Boolean all)
    {
        List<double> InList = new List<double>();
        List<double> outList = new List<double>();

        //input data
        if (spacingText != "")
        {
            //parsing from string to double
            cs_net_lib.Input.ParseFloatList(spacingText, ref InList);
            InList.Sort();

            //process data in InList
            if (InList.Count > 0)
            {
                double delta = InList[0];
                outList.Add(delta);
                double deltaSumm = delta;
                for (int i = 1; i < InList.Count; i++)
                {
                    delta = InList[i] - deltaSumm;
                    deltaSumm += delta;
                    outList.Add(delta);
                }//end of "for (int i = 1; i < InList.Count; i++)"
            }
        }//end of "if (spacingText != "")"

        //using all uda's
        if (all && outList.Count > 0)
        {
            spacingText = outList[0].ToString();
            for (int i = 1; i < outList.Count; i++)
            {
                spacingText += " " + outList[i].ToString();
            }
            spacingText = spacingText.Replace(',', '.');
        }//end of "if (all)"
        return outList;
    }//end of "List<double> ParseSpacingList(ref string spacingText, Boolean all)"
    #region -- for simple geometry / method on C# 3.0 / But can be compiled on CLR 2.0 / .../
    /// <summary>
    /// Calculates max value in each row list of double.
    /// </summary>
    /// <param name="ListWithTwoLvl">
    ///     Values: List of double.
    ///     Range:  No limitation.
    ///     Step:   Not applicable.
    /// </param>
    /// <returns>
    ///     Values: Double.
    /// </returns>
    private double MaxLastValue(ArrayList ListWithTwoLvl)
    {
        double max = 0;
        if (ListWithTwoLvl != null)
        {
            for (int i = 0; i < ListWithTwoLvl.Count; i++)
            {
                List<double> tem = (List<double>)ListWithTwoLvl[i];
                if (Compare.GT(tem[tem.Count - 1], max))
                    max = tem[tem.Count - 1];
            }//emd of "for (int i = 0; i < ListWithTwoLvl.Count; i++)"
        }//end of "if (ListWithTwoLvl != null)"

        return max;
    }//end of "double MaxLastValue(ArrayList ListWithTwoLvl)"
    #endregion
    /// <summary>
    /// Finds the longest strand line of the grid that lies inside the part border.
    /// </summary>
    private void FindLongestStrandLine()
    {
        double sum = 0;
        for (int indexRow = 0; indexRow < gridSpacingsY.Count; indexRow++)
        {
            sum += gridSpacingsY[indexRow];
        }

        if (structuresData.whichStrandsCreate != 0 && structuresData.whichStrandsCreate != 1)
            return;

        double z = origin.Z;
        double y = origin.Y + sum;
        LineSegment seg;
        List<double> temp;

        if (layoutMode == 2 || layoutMode == 3)
        {
            //column of strands
            if (structuresData.columnLocation == 2 || structuresData.columnLocation == 1)
            {
                z = origin.Z;
                for (int i = gridSpacingsY.Count - 1; i >= 0; i--)
                {
                    seg = FindStrandSegmentAt(z, y, false);
                    //step check for diagonal line
                    if (HasLength(seg) && IsStrandInsideBorder(seg, structuresData.minimalBorderDistance))
                    {
                        if (axisLine == null || cs_net_lib.Compare.GT(seg.Length(), axisLine.Length()))
                            axisLine = seg;
                    }
                    y -= gridSpacingsY[i];
                }//end of "for (int i = gridSpacingsY.Count - 1; i >= 0; i--)"
            }

            //rows to the positive side
            z = origin.Z;
            y = origin.Y + sum;
            for (int k = gridSpacingsY.Count - 1; k >= 0; k--)
            {
                z = origin.Z;
                if (rowData.Count != 0)
                    temp = (List<double>)rowData[k];
                else
                    temp = defaultSpacings;

                for (int i = 1; i < temp.Count; i++)
                {
                    z += temp[i];
                    seg = FindStrandSegmentAt(z, y, false);
                    if (HasLength(seg) && IsStrandInsideBorder(seg, structuresData.minimalBorderDistance))
                    {
                        if (axisLine == null || cs_net_lib.Compare.GT(seg.Length(), axisLine.Length()))
                            axisLine = seg;
                    }
                }//end of "for (int i = 1; i < temp.Count; i++)"
                y -= gridSpacingsY[k];
            }//end of "for (int k = gridSpacingsY.Count - 1; k >= 0; k--)"
        }//end of "if (layoutMode == 2 || layoutMode == 3)"

        z = origin.Z;
        y = origin.Y + sum;
        if (layoutMode != 1 && layoutMode != 3)
            return;

        //rows to the negative side
        for (int k = gridSpacingsY.Count - 1; k >= 0; k--)
        {
            z = origin.Z;
            if (rowData.Count != 0)
                temp = (List<double>)rowData[k];
            else
                temp = defaultSpacings;

            for (int i = 1; i < temp.Count; i++)
            {
                z -= temp[i];
                seg = FindStrandSegmentAt(z, y, false);
                if (HasLength(seg) && IsStrandInsideBorder(seg, structuresData.minimalBorderDistance))
                {
                    if (axisLine == null || cs_net_lib.Compare.GT(seg.Length(), axisLine.Length()))
                        axisLine = seg;
                }
            }//end of "for (int i = 1; i < temp.Count; i++)"
            y -= gridSpacingsY[k];
        }//end of "for (int k = gridSpacingsY.Count - 1; k >= 0; k--)"
    }//end of "void FindLongestStrandLine()"
    /// <summary>
    /// Builds the cross-section polygon of the part by cutting its solid at the X positions of its vertices.
    /// </summary>
    private Tekla.Structures.Model.Polygon GetCrossSectionPolygon(Part Ref)
    {
        // Secondary part params
        ArrayList res = new ArrayList();
        var coordsByX = new List<double>();
        List<Tekla.Structures.Model.Polygon> MiddleResults = new List<Tekla.Structures.Model.Polygon>();
        Point Point1 = new Point(0, 0, 0);
        Point Point2 = new Point(0, 1000, 0);
        Point Point3 = new Point(0, 0, 1000);

        Intersect.PlaneSolidIntersect intersector = new Intersect.PlaneSolidIntersect(model);

        List<Point> vertices = GetUniqueVertices(Ref);
        if (vertices.Count > 20)
            vertices = FilterPointsByXGap(vertices);

        for (int number = 0; number < vertices.Count; number++)
        {
            if (!coordsByX.Contains(vertices[number].X))
            {
                Point1 = vertices[number];
                Point2.X = Point1.X;
                Point3.X = Point1.X;
                res = intersector.PlaneIntersectPolygonsWithHoles(Ref, Point1, Point2, Point3, Solid.SolidCreationTypeEnum.NORMAL);
                if (res.Count > 0)
                {
                    Tekla.Structures.Model.Polygon middle_result = RoundToPolygon((res[0] as ArrayList)[0] as ArrayList);
                    RemoveCollinearPoints(ref middle_result);
                    if (!MiddleResults.Contains(middle_result))
                    {
                        MiddleResults.Add(middle_result);
                    }
                }
                coordsByX.Add(Point1.X);
            }
        }

        ZeroPolygonX(ref MiddleResults);

        RemoveDuplicatePolygons(ref MiddleResults);

        MiddleResults.Sort(CompareByPointCount);
        return UnionPolygons(MiddleResults, false);
    }
    #endregion
}//end of "partial BeamSolidAnalyzer"
