/// <summary>
/// Builds a grid of cells spaced 10 units apart over a 1000 by 745 area, then runs a shortest-path
/// pass from the computer's cell that fills a distance table and a predecessor table. _Main sets
/// the starting positions and the window size, marks every cell "Empty" in the named array "Grid",
/// and then calls move_computer once. move_computer reads Grid, the positions and the size through
/// the shared static fields, so those must be set before it runs. All cell tables use string keys
/// built as x + ", " + y, for example "200, 375". The loop counters t and i are shared fields that
/// both methods reuse.
/// </summary>
internal sealed class _SmallBasicProgram {
    private static Microsoft.SmallBasic.Library.Primitive score_comp;
    private static Microsoft.SmallBasic.Library.Primitive score_player;
    private static Microsoft.SmallBasic.Library.Primitive last_input;
    private static Microsoft.SmallBasic.Library.Primitive direction;
    private static Microsoft.SmallBasic.Library.Primitive direction_comp;
    private static Microsoft.SmallBasic.Library.Primitive move_no;
    /// <summary>
    /// Player cell on the grid; move_computer treats this cell as open even when Grid does not mark
    /// it "Empty".
    /// </summary>
    private static Microsoft.SmallBasic.Library.Primitive player_x;
    private static Microsoft.SmallBasic.Library.Primitive player_y;
    /// <summary>
    /// Start cell of the search: its dist entry is set to 0 and its prev entry to "undefined".
    /// </summary>
    private static Microsoft.SmallBasic.Library.Primitive computer_x;
    private static Microsoft.SmallBasic.Library.Primitive computer_y;
    /// <summary>
    /// Window size; the grid loops stop 10 units short of each edge, so the last row is 735 and the
    /// last column is 990.
    /// </summary>
    private static Microsoft.SmallBasic.Library.Primitive gw_height;
    private static Microsoft.SmallBasic.Library.Primitive gw_width;
    /// <summary>
    /// Row coordinate, stepped by 10 from 45; every loop over rows in both methods overwrites it,
    /// including the row of the cell currently being expanded.
    /// </summary>
    private static Microsoft.SmallBasic.Library.Primitive t;
    /// <summary>
    /// Column coordinate, stepped by 10 from 10, shared and overwritten in the same way as t.
    /// </summary>
    private static Microsoft.SmallBasic.Library.Primitive i;
    /// <summary>
    /// Distance table keyed by cell: each grid cell starts at "Infinity", the start cell is then
    /// set to 0, and each relaxation writes the current cell's distance plus 1, so the stored
    /// numbers count grid steps.
    /// </summary>
    private static Microsoft.SmallBasic.Library.Primitive dist;
    /// <summary>
    /// Predecessor table: for each cell, the key of the cell it was last reached from, or
    /// "undefined"; following it back from a cell leads toward the computer's cell.
    /// </summary>
    private static Microsoft.SmallBasic.Library.Primitive prev;
    /// <summary>
    /// Cells still to process, each stored with the value "unvisited"; the main loop of
    /// move_computer runs while this table still has items.
    /// </summary>
    private static Microsoft.SmallBasic.Library.Primitive map;
    /// <summary>
    /// Distance level being processed, swept from 0 to 10000.
    /// </summary>
    private static Microsoft.SmallBasic.Library.Primitive z;
    /// <summary>
    /// Neighbour selector from 1 to 4: 1 is up, 2 right, 3 down, 4 left.
    /// </summary>
    private static Microsoft.SmallBasic.Library.Primitive y;
    /// <summary>
    /// Neighbour coordinates of the current cell; up and down are rows, right and left are columns,
    /// recomputed on every neighbour pass.
    /// </summary>
    private static Microsoft.SmallBasic.Library.Primitive up;
    private static Microsoft.SmallBasic.Library.Primitive right;
    private static Microsoft.SmallBasic.Library.Primitive down;
    private static Microsoft.SmallBasic.Library.Primitive left;
    /// <summary>
    /// Candidate distance of a neighbour when reached through the current cell.
    /// </summary>
    private static Microsoft.SmallBasic.Library.Primitive alt;
    internal static void _Main() {
        Microsoft.SmallBasic.Library.Internal.SmallBasicApplication.BeginProgram();
        score_comp = (Microsoft.SmallBasic.Library.Primitive)0d;
        score_player = (Microsoft.SmallBasic.Library.Primitive)0d;
        last_input = (Microsoft.SmallBasic.Library.Primitive)"None";
        direction = (Microsoft.SmallBasic.Library.Primitive)"Left";
        direction_comp = (Microsoft.SmallBasic.Library.Primitive)1d;
        move_no = (Microsoft.SmallBasic.Library.Primitive)0d;
        player_x = (Microsoft.SmallBasic.Library.Primitive)800d;
        player_y = (Microsoft.SmallBasic.Library.Primitive)375d;
        computer_x = (Microsoft.SmallBasic.Library.Primitive)200d;
        computer_y = (Microsoft.SmallBasic.Library.Primitive)375d;
        gw_height = (Microsoft.SmallBasic.Library.Primitive)745d;
        gw_width = (Microsoft.SmallBasic.Library.Primitive)1000d;
        // First row sits at 45, so rows are 45, 55, ..., 735, which gives 70 rows.
        t = (Microsoft.SmallBasic.Library.Primitive)45d;
        while (true) {
            Microsoft.SmallBasic.Library.Primitive rowValue = t;
            Microsoft.SmallBasic.Library.Primitive rowLimit = gw_height - (Microsoft.SmallBasic.Library.Primitive)10d;
            // The step-sign test compares the constant step 10 with 0 and is always false, so only
            // the else branch matters: the loop ends once the counter passes the limit, which
            // makes the limit inclusive. Every loop in this class uses the same pattern.
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(((Microsoft.SmallBasic.Library.Primitive)10d < (Microsoft.SmallBasic.Library.Primitive)0d))) {
                if (!Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((rowValue >= rowLimit))) {
                    break;
                }
            } else if (!Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((rowValue <= rowLimit))) {
                break;
            }
            // Columns run 10, 20, ..., 990, which gives 99 columns, so the grid has 70 × 99 = 6930
            // cells.
            i = (Microsoft.SmallBasic.Library.Primitive)10d;
            while (true) {
                Microsoft.SmallBasic.Library.Primitive columnValue = i;
                Microsoft.SmallBasic.Library.Primitive columnLimit = gw_width - (Microsoft.SmallBasic.Library.Primitive)10d;
                if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(((Microsoft.SmallBasic.Library.Primitive)10d < (Microsoft.SmallBasic.Library.Primitive)0d))) {
                    if (!Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((columnValue >= columnLimit))) {
                        break;
                    }
                } else if (!Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((columnValue <= columnLimit))) {
                    break;
                }
                // Key example: i 10 and t 45 give "10, 45". move_computer rebuilds keys in the
                // same format, so a change to the separator here must also be made in every lookup
                // there.
                Microsoft.SmallBasic.Library.Array.SetValue((Microsoft.SmallBasic.Library.Primitive)"Grid", i + (Microsoft.SmallBasic.Library.Primitive)", " + t, (Microsoft.SmallBasic.Library.Primitive)"Empty");
                i = i + (Microsoft.SmallBasic.Library.Primitive)10d;
            }
            // The row advances only after a full sweep of columns, so cells are filled row by row
            // from the top.
            t = t + (Microsoft.SmallBasic.Library.Primitive)10d;
        }
        // Runs the search once, after the grid exists; move_computer only picks up cells that Grid
        // holds.
        move_computer();
        Microsoft.SmallBasic.Library.TextWindow.PauseIfVisible();
        Microsoft.SmallBasic.Library.Internal.SmallBasicApplication.EndProgram();
    }
    internal static void move_computer() {
        // Marks the start as having no predecessor; the setup loop below writes "undefined" for it
        // again, because the start cell is also a grid cell.
        prev = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"undefined", prev, computer_x + (Microsoft.SmallBasic.Library.Primitive)", " + computer_y);
        // First pass over all cells loads dist, prev and map before any distance is set to 0.
        t = (Microsoft.SmallBasic.Library.Primitive)45d;
        while (true) {
            Microsoft.SmallBasic.Library.Primitive rowValue = t;
            Microsoft.SmallBasic.Library.Primitive rowLimit = gw_height - (Microsoft.SmallBasic.Library.Primitive)10d;
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(((Microsoft.SmallBasic.Library.Primitive)10d < (Microsoft.SmallBasic.Library.Primitive)0d))) {
                if (!Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((rowValue >= rowLimit))) {
                    break;
                }
            } else if (!Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((rowValue <= rowLimit))) {
                break;
            }
            i = (Microsoft.SmallBasic.Library.Primitive)10d;
            while (true) {
                Microsoft.SmallBasic.Library.Primitive columnValue = i;
                Microsoft.SmallBasic.Library.Primitive columnLimit = gw_width - (Microsoft.SmallBasic.Library.Primitive)10d;
                if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(((Microsoft.SmallBasic.Library.Primitive)10d < (Microsoft.SmallBasic.Library.Primitive)0d))) {
                    if (!Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((columnValue >= columnLimit))) {
                        break;
                    }
                } else if (!Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((columnValue <= columnLimit))) {
                    break;
                }
                // A cell enters the search if Grid marks it "Empty" or if it holds the player;
                // after _Main every cell is "Empty", so all 6930 cells qualify here.
                if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_Or(Microsoft.SmallBasic.Library.Array.GetValue((Microsoft.SmallBasic.Library.Primitive)"Grid", i + (Microsoft.SmallBasic.Library.Primitive)", " + t) == (Microsoft.SmallBasic.Library.Primitive)"Empty", Microsoft.SmallBasic.Library.Primitive.op_And(player_x == i, player_y == t)))) {
                    dist = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"Infinity", dist, i + (Microsoft.SmallBasic.Library.Primitive)", " + t);
                    prev = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"undefined", prev, i + (Microsoft.SmallBasic.Library.Primitive)", " + t);
                    map = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"unvisited", map, i + (Microsoft.SmallBasic.Library.Primitive)", " + t);
                    // Echoes the three starting values of each cell, which is three lines per
                    // cell, or 20790 lines for the full grid.
                    Microsoft.SmallBasic.Library.TextWindow.WriteLine(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(map, i + (Microsoft.SmallBasic.Library.Primitive)", " + t));
                    Microsoft.SmallBasic.Library.TextWindow.WriteLine(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(dist, i + (Microsoft.SmallBasic.Library.Primitive)", " + t));
                    Microsoft.SmallBasic.Library.TextWindow.WriteLine(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(prev, i + (Microsoft.SmallBasic.Library.Primitive)", " + t));
                }
                i = i + (Microsoft.SmallBasic.Library.Primitive)10d;
            }
            t = t + (Microsoft.SmallBasic.Library.Primitive)10d;
        }
        // This must come after the setup loop, which wrote "Infinity" for this cell; setting it
        // earlier would be overwritten.
        dist = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)0d, dist, computer_x + (Microsoft.SmallBasic.Library.Primitive)", " + computer_y);
        while (true) {
            // The outer loop keeps going until map has no items; each pass sweeps z from 0 to
            // 10000 again.
            if (!Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((Microsoft.SmallBasic.Library.Array.GetItemCount(map) > (Microsoft.SmallBasic.Library.Primitive)0d))) {
                break;
            }
            // Instead of picking the unvisited cell with the smallest distance, the code sweeps
            // distances upward from 0 and handles every cell that holds exactly that distance.
            // Because each step costs 1, cells reached while processing level z get z + 1 and are
            // picked up on the next value of z.
            z = (Microsoft.SmallBasic.Library.Primitive)0d;
            while (true) {
                Microsoft.SmallBasic.Library.Primitive distanceValue = z;
                Microsoft.SmallBasic.Library.Primitive distanceLimit = (Microsoft.SmallBasic.Library.Primitive)10000d;
                if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(((Microsoft.SmallBasic.Library.Primitive)1d < (Microsoft.SmallBasic.Library.Primitive)0d))) {
                    if (!Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((distanceValue >= distanceLimit))) {
                        break;
                    }
                } else if (!Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((distanceValue <= distanceLimit))) {
                    break;
                }
                // ContainsValue lets the code skip the full 6930-cell scan for any distance that
                // no cell currently holds.
                if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Array.ContainsValue(dist, z))) {
                    // The row counter t is reset here, so the row of the cell being expanded is
                    // always the one this scan is on.
                    t = (Microsoft.SmallBasic.Library.Primitive)45d;
                    while (true) {
                        Microsoft.SmallBasic.Library.Primitive scanRowValue = t;
                        Microsoft.SmallBasic.Library.Primitive scanRowLimit = gw_height - (Microsoft.SmallBasic.Library.Primitive)10d;
                        if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(((Microsoft.SmallBasic.Library.Primitive)10d < (Microsoft.SmallBasic.Library.Primitive)0d))) {
                            if (!Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((scanRowValue >= scanRowLimit))) {
                                break;
                            }
                        } else if (!Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((scanRowValue <= scanRowLimit))) {
                            break;
                        }
                        i = (Microsoft.SmallBasic.Library.Primitive)10d;
                        while (true) {
                            Microsoft.SmallBasic.Library.Primitive scanColumnValue = i;
                            Microsoft.SmallBasic.Library.Primitive scanColumnLimit = gw_width - (Microsoft.SmallBasic.Library.Primitive)10d;
                            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(((Microsoft.SmallBasic.Library.Primitive)10d < (Microsoft.SmallBasic.Library.Primitive)0d))) {
                                if (!Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((scanColumnValue >= scanColumnLimit))) {
                                    break;
                                }
                            } else if (!Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((scanColumnValue <= scanColumnLimit))) {
                                break;
                            }
                            // Selects cells whose distance equals z and that are still listed in
                            // map; both must hold, so a cell at level z that is no longer in map
                            // is not expanded.
                            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(dist, i + (Microsoft.SmallBasic.Library.Primitive)", " + t) == z, Microsoft.SmallBasic.Library.Array.ContainsIndex(map, i + (Microsoft.SmallBasic.Library.Primitive)", " + t)))) {
                                Microsoft.SmallBasic.Library.Array.RemoveValue(map, i + (Microsoft.SmallBasic.Library.Primitive)", " + t);
                                // Each selected cell checks its four neighbours in turn.
                                y = (Microsoft.SmallBasic.Library.Primitive)1d;
                                while (true) {
                                    Microsoft.SmallBasic.Library.Primitive neighbourValue = y;
                                    Microsoft.SmallBasic.Library.Primitive neighbourLimit = (Microsoft.SmallBasic.Library.Primitive)4d;
                                    if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(((Microsoft.SmallBasic.Library.Primitive)1d < (Microsoft.SmallBasic.Library.Primitive)0d))) {
                                        if (!Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((neighbourValue >= neighbourLimit))) {
                                            break;
                                        }
                                    } else if (!Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((neighbourValue <= neighbourLimit))) {
                                        break;
                                    }
                                    // Example: at cell "200, 375", up is row 365, right is column
                                    // 210, down is row 385 and left is column 190.
                                    up = t - (Microsoft.SmallBasic.Library.Primitive)10d;
                                    right = i + (Microsoft.SmallBasic.Library.Primitive)10d;
                                    down = t + (Microsoft.SmallBasic.Library.Primitive)10d;
                                    left = i - (Microsoft.SmallBasic.Library.Primitive)10d;
                                    // Each branch looks only at its own neighbour and only if that
                                    // key is in map, so positions off the grid, such as row 35
                                    // above row 45 or column 0 left of column 10, are skipped.
                                    if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(y == (Microsoft.SmallBasic.Library.Primitive)1d, Microsoft.SmallBasic.Library.Array.ContainsIndex(map, i + (Microsoft.SmallBasic.Library.Primitive)", " + up)))) {
                                        // The step between neighbouring cells always costs 1; from
                                        // the start cell with distance 0 the candidate is 1.
                                        alt = Microsoft.SmallBasic.Library.Primitive.GetArrayValue(dist, i + (Microsoft.SmallBasic.Library.Primitive)", " + t) + (Microsoft.SmallBasic.Library.Primitive)1d;
                                        // Only a strictly smaller candidate is stored, so when two
                                        // cells at the same level reach one neighbour, the one
                                        // scanned first keeps its prev entry.
                                        if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((alt < Microsoft.SmallBasic.Library.Primitive.GetArrayValue(dist, i + (Microsoft.SmallBasic.Library.Primitive)", " + up)))) {
                                            dist = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(alt, dist, i + (Microsoft.SmallBasic.Library.Primitive)", " + up);
                                            // The predecessor is the current cell's key, for
                                            // example "200, 375" for the cell "200, 365" above it.
                                            prev = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(i + (Microsoft.SmallBasic.Library.Primitive)", " + t, prev, i + (Microsoft.SmallBasic.Library.Primitive)", " + up);
                                        }
                                    } else if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(y == (Microsoft.SmallBasic.Library.Primitive)2d, Microsoft.SmallBasic.Library.Array.ContainsIndex(map, right + (Microsoft.SmallBasic.Library.Primitive)", " + t)))) {
                                        alt = Microsoft.SmallBasic.Library.Primitive.GetArrayValue(dist, i + (Microsoft.SmallBasic.Library.Primitive)", " + t) + (Microsoft.SmallBasic.Library.Primitive)1d;
                                        if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((alt < Microsoft.SmallBasic.Library.Primitive.GetArrayValue(dist, right + (Microsoft.SmallBasic.Library.Primitive)", " + t)))) {
                                            dist = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(alt, dist, right + (Microsoft.SmallBasic.Library.Primitive)", " + t);
                                            prev = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(i + (Microsoft.SmallBasic.Library.Primitive)", " + t, prev, right + (Microsoft.SmallBasic.Library.Primitive)", " + t);
                                        }
                                    } else if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(y == (Microsoft.SmallBasic.Library.Primitive)3d, Microsoft.SmallBasic.Library.Array.ContainsIndex(map, i + (Microsoft.SmallBasic.Library.Primitive)", " + down)))) {
                                        alt = Microsoft.SmallBasic.Library.Primitive.GetArrayValue(dist, i + (Microsoft.SmallBasic.Library.Primitive)", " + t) + (Microsoft.SmallBasic.Library.Primitive)1d;
                                        if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((alt < Microsoft.SmallBasic.Library.Primitive.GetArrayValue(dist, i + (Microsoft.SmallBasic.Library.Primitive)", " + down)))) {
                                            dist = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(alt, dist, i + (Microsoft.SmallBasic.Library.Primitive)", " + down);
                                            prev = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(i + (Microsoft.SmallBasic.Library.Primitive)", " + t, prev, i + (Microsoft.SmallBasic.Library.Primitive)", " + down);
                                        }
                                    } else if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(y == (Microsoft.SmallBasic.Library.Primitive)4d, Microsoft.SmallBasic.Library.Array.ContainsIndex(map, left + (Microsoft.SmallBasic.Library.Primitive)", " + t)))) {
                                        alt = Microsoft.SmallBasic.Library.Primitive.GetArrayValue(dist, i + (Microsoft.SmallBasic.Library.Primitive)", " + t) + (Microsoft.SmallBasic.Library.Primitive)1d;
                                        if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((alt < Microsoft.SmallBasic.Library.Primitive.GetArrayValue(dist, left + (Microsoft.SmallBasic.Library.Primitive)", " + t)))) {
                                            dist = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(alt, dist, left + (Microsoft.SmallBasic.Library.Primitive)", " + t);
                                            prev = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(i + (Microsoft.SmallBasic.Library.Primitive)", " + t, prev, left + (Microsoft.SmallBasic.Library.Primitive)", " + t);
                                        }
                                    }
                                    // Prints the current cell's dist and prev after each of the
                                    // four neighbour checks, so every expanded cell writes eight
                                    // lines.
                                    Microsoft.SmallBasic.Library.TextWindow.WriteLine(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(dist, i + (Microsoft.SmallBasic.Library.Primitive)", " + t));
                                    Microsoft.SmallBasic.Library.TextWindow.WriteLine(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(prev, i + (Microsoft.SmallBasic.Library.Primitive)", " + t));
                                    // After y reaches 5 the neighbour loop ends and the column
                                    // scan continues with the next cell.
                                    y = y + (Microsoft.SmallBasic.Library.Primitive)1d;
                                }
                            }
                            // Cells later in the same scan can also be at level z, so the scan
                            // goes on to the end of the grid before z moves up.
                            i = i + (Microsoft.SmallBasic.Library.Primitive)10d;
                        }
                        t = t + (Microsoft.SmallBasic.Library.Primitive)10d;
                    }
                }
                // z advances by 1 because every step costs 1, so no distance between two levels
                // can be skipped.
                z = z + (Microsoft.SmallBasic.Library.Primitive)1d;
            }
        }
    }
}
