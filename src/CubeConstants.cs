/*
 * Stores a 54-entry index table for each face turn in plain, prime and double form, plus per-index
 * setup move strings, and builds space-separated move strings from them. getInsertMoves follows
 * index i1 through the tables for 72 fixed four-move sequences: first 24 sequences repeated three
 * times, then 48 applied once. It returns the first sequence whose trace lands on i2 and whose
 * colour test on Cube.getCenter passes, or null. cornerSwap puts the cornerSetup entry for an
 * index before one fixed fifteen-move sequence. After it, cornerSwap appends each token of that
 * entry in reverse order, passed through CubeSolver.getMoveCounterpart. Every member is static, so
 * all callers share the tables.
 */
using UnityEngine;

/// Reference: https://ruwix.com/the-rubiks-cube/notation/
/// F - front
/// R - right
/// L - left
/// D - down
/// U - up
/// B - back
/// A ' notation opposite of these moves are counter clockwise, a ' is used.
public class CubeConstants {

    /// Two indices in the Cube.squares 2d array that correspond to the pieces that could possibly be swapped next with calculated algorithm
    /// Return a string (algorithm) that would allow the two pieces to be swapped.
    public static string getInsertMoves(int i1, int i2){

        // Finds the number of moves it would take to switch i1 to another index based off the center color given.
        // repetitive algorithm code incoming

        // If it takes 3 moves to switch to index 2, i wanna return an algorithm that does this
        int temp = i1;
        // Each pass looks temp up in U, F, Uprime and Fprime in that order, so three passes give
        // where a chain of twelve lookups sends i1, and the returned string names those twelve
        // moves in the same order. Example: i1 = 8 goes to 36 after one pass, 27 after two and 29
        // after three, so this block can return only when i2 is 29. Every table has 54 entries, so
        // an i1 outside 0..53 throws IndexOutOfRangeException here.
        for(int i = 0; i < 3; i++){
            temp = U[temp];
            temp = F[temp];
            temp = Uprime[temp];
            temp = Fprime[temp];
        }
        // Every triple-pass block tests the value Cube.getCenter gives for i1, not i2, for
        // equality with one colour. That colour is the one the single-pass blocks below pair with
        // the sequence's second face: U Blue, F White, R Red, L Orange, B Yellow, D Green. Here
        // the second face is F, hence White. Because && short-circuits, getCenter is called only
        // after the index test has passed.
        if(temp == i2 && Cube.getCenter(i1).Equals("White")){
            return "U F Uprime Fprime U F Uprime Fprime U F Uprime Fprime";
        }

        // temp must be reset to i1 before every block; otherwise the next block would continue
        // from the previous block's end point and test the wrong index.
        temp = i1;
        for(int i = 0; i < 3; i++){
            temp = U[temp];
            temp = R[temp];
            temp = Uprime[temp];
            temp = Rprime[temp];
        }
        if(temp == i2 && Cube.getCenter(i1).Equals("Red")){
            return "U R Uprime Rprime U R Uprime Rprime U R Uprime Rprime";
        }

        temp = i1;
        for(int i = 0; i < 3; i++){
            temp = U[temp];
            temp = L[temp];
            temp = Uprime[temp];
            temp = Lprime[temp];
        }
        if(temp == i2 && Cube.getCenter(i1).Equals("Orange")){
            return "U L Uprime Lprime U L Uprime Lprime U L Uprime Lprime";
        }

        temp = i1;
        for(int i = 0; i < 3; i++){
            temp = U[temp];
            temp = B[temp];
            temp = Uprime[temp];
            temp = Bprime[temp];
        }
        if(temp == i2 && Cube.getCenter(i1).Equals("Yellow")){
            return "U B Uprime Bprime U B Uprime Bprime U B Uprime Bprime";
        }

        // From here the pair is reversed, so this block starts with F and tests for Blue, the
        // colour paired with U. Each of the six faces leads in four blocks and is never paired
        // with itself or with one other face: U never with D, F never with B, and R never with L.
        temp = i1;
        for(int i = 0; i < 3; i++){
            temp = F[temp];
            temp = U[temp];
            temp = Fprime[temp];
            temp = Uprime[temp];
        }
        if(temp == i2 && Cube.getCenter(i1).Equals("Blue")){
            return "F U Fprime Uprime F U Fprime Uprime F U Fprime Uprime";
        }

        temp = i1;
        for(int i = 0; i < 3; i++){
            temp = F[temp];
            temp = R[temp];
            temp = Fprime[temp];
            temp = Rprime[temp];
        }
        // Red is also the colour wanted by the U R block above. Blocks run top to bottom and
        // return at once, so when both traces reach i2 from an index whose center is Red, the
        // earlier U R string is returned.
        if(temp == i2 && Cube.getCenter(i1).Equals("Red")){
            return "F R Fprime Rprime F R Fprime Rprime F R Fprime Rprime";
        }

        temp = i1;
        for(int i = 0; i < 3; i++){
            temp = F[temp];
            temp = L[temp];
            temp = Fprime[temp];
            temp = Lprime[temp];
        }
        if(temp == i2 && Cube.getCenter(i1).Equals("Orange")){
            return "F L Fprime Lprime F L Fprime Lprime F L Fprime Lprime";
        }

        temp = i1;
        for(int i = 0; i < 3; i++){
            temp = F[temp];
            temp = D[temp];
            temp = Fprime[temp];
            temp = Dprime[temp];
        }
        if(temp == i2 && Cube.getCenter(i1).Equals("Green")){
            return "F D Fprime Dprime F D Fprime Dprime F D Fprime Dprime";
        }

        // Sequences that start with R follow the same pattern. Only the second face decides the
        // colour tested, so R U asks for Blue and R F for White.
        temp = i1;
        for(int i = 0; i < 3; i++){
            temp = R[temp];
            temp = U[temp];
            temp = Rprime[temp];
            temp = Uprime[temp];
        }
        if(temp == i2 && Cube.getCenter(i1).Equals("Blue")){
            return "R U Rprime Uprime R U Rprime Uprime R U Rprime Uprime";
        }

        temp = i1;
        for(int i = 0; i < 3; i++){
            temp = R[temp];
            temp = F[temp];
            temp = Rprime[temp];
            temp = Fprime[temp];
        }
        if(temp == i2 && Cube.getCenter(i1).Equals("White")){
            return "R F Rprime Fprime R F Rprime Fprime R F Rprime Fprime";
        }

        temp = i1;
        for(int i = 0; i < 3; i++){
            temp = R[temp];
            temp = B[temp];
            temp = Rprime[temp];
            temp = Bprime[temp];
        }
        if(temp == i2 && Cube.getCenter(i1).Equals("Yellow")){
            return "R B Rprime Bprime R B Rprime Bprime R B Rprime Bprime";
        }

        temp = i1;
        for(int i = 0; i < 3; i++){
            temp = R[temp];
            temp = D[temp];
            temp = Rprime[temp];
            temp = Dprime[temp];
        }
        if(temp == i2 && Cube.getCenter(i1).Equals("Green")){
            return "R D Rprime Dprime R D Rprime Dprime R D Rprime Dprime";
        }

        temp = i1;
        for(int i = 0; i < 3; i++){
            temp = L[temp];
            temp = U[temp];
            temp = Lprime[temp];
            temp = Uprime[temp];
        }
        if(temp == i2 && Cube.getCenter(i1).Equals("Blue")){
            return "L U Lprime Uprime L U Lprime Uprime L U Lprime Uprime";
        }

        temp = i1;
        for(int i = 0; i < 3; i++){
            temp = L[temp];
            temp = F[temp];
            temp = Lprime[temp];
            temp = Fprime[temp];
        }
        if(temp == i2 && Cube.getCenter(i1).Equals("White")){
            return "L F Lprime Fprime L F Lprime Fprime L F Lprime Fprime";
        }

        temp = i1;
        for(int i = 0; i < 3; i++){
            temp = L[temp];
            temp = B[temp];
            temp = Lprime[temp];
            temp = Bprime[temp];
        }
        if(temp == i2 && Cube.getCenter(i1).Equals("Yellow")){
            return "L B Lprime Bprime L B Lprime Bprime L B Lprime Bprime";
        }

        temp = i1;
        for(int i = 0; i < 3; i++){
            temp = L[temp];
            temp = D[temp];
            temp = Lprime[temp];
            temp = Dprime[temp];
        }
        if(temp == i2 && Cube.getCenter(i1).Equals("Green")){
            return "L D Lprime Dprime L D Lprime Dprime L D Lprime Dprime";
        }

        temp = i1;
        for(int i = 0; i < 3; i++){
            temp = B[temp];
            temp = U[temp];
            temp = Bprime[temp];
            temp = Uprime[temp];
        }
        if(temp == i2 && Cube.getCenter(i1).Equals("Blue")){
            return "B U Bprime Uprime B U Bprime Uprime B U Bprime Uprime";
        }

        temp = i1;
        for(int i = 0; i < 3; i++){
            temp = B[temp];
            temp = R[temp];
            temp = Bprime[temp];
            temp = Rprime[temp];
        }
        if(temp == i2 && Cube.getCenter(i1).Equals("Red")){
            return "B R Bprime Rprime B R Bprime Rprime B R Bprime Rprime";
        }

        temp = i1;
        for(int i = 0; i < 3; i++){
            temp = B[temp];
            temp = L[temp];
            temp = Bprime[temp];
            temp = Lprime[temp];
        }
        if(temp == i2 && Cube.getCenter(i1).Equals("Orange")){
            return "B L Bprime Lprime B L Bprime Lprime B L Bprime Lprime";
        }

        temp = i1;
        for(int i = 0; i < 3; i++){
            temp = B[temp];
            temp = D[temp];
            temp = Bprime[temp];
            temp = Dprime[temp];
        }
        if(temp == i2 && Cube.getCenter(i1).Equals("Green")){
            return "B D Bprime Dprime B D Bprime Dprime B D Bprime Dprime";
        }

        temp = i1;
        for(int i = 0; i < 3; i++){
            temp = D[temp];
            temp = F[temp];
            temp = Dprime[temp];
            temp = Fprime[temp];
        }
        if(temp == i2 && Cube.getCenter(i1).Equals("White")){
            return "D F Dprime Fprime D F Dprime Fprime D F Dprime Fprime";
        }

        temp = i1;
        for(int i = 0; i < 3; i++){
            temp = D[temp];
            temp = R[temp];
            temp = Dprime[temp];
            temp = Rprime[temp];
        }
        if(temp == i2 && Cube.getCenter(i1).Equals("Red")){
            return "D R Dprime Rprime D R Dprime Rprime D R Dprime Rprime";
        }

        temp = i1;
        for(int i = 0; i < 3; i++){
            temp = D[temp];
            temp = L[temp];
            temp = Dprime[temp];
            temp = Lprime[temp];
        }
        if(temp == i2 && Cube.getCenter(i1).Equals("Orange")){
            return "D L Dprime Lprime D L Dprime Lprime D L Dprime Lprime";
        }

        temp = i1;
        for(int i = 0; i < 3; i++){
            temp = D[temp];
            temp = B[temp];
            temp = Dprime[temp];
            temp = Bprime[temp];
        }
        // If this last triple block also fails, control falls through to the single-pass section
        // whatever the triple traces produced.
        if(temp == i2 && Cube.getCenter(i1).Equals("Yellow")){
            return "D B Dprime Bprime D B Dprime Bprime D B Dprime Bprime";
        }

        /// Solving an edge piece
        /// Only 2 iterations/moves needed

        temp = i1;
        // Each block here makes one pass of four lookups and is reached only when all 24
        // triple-pass blocks failed, so a triple match always takes precedence. Example: i1 = 0
        // maps through U, F, Uprime and Fprime to 2, 2, 0 and 0, so this block can match only when
        // i2 is 0.
        temp = U[temp];
        temp = F[temp];
        temp = Uprime[temp];
        temp = Fprime[temp];
        // These blocks test the center of i2, not i1, and reject it when it equals the colour of
        // either face named in the sequence; every single-pass block applies that rule to its own
        // two faces. The four-move string is returned only when the trace matches and i2 passes
        // both inequality tests.
        if(temp == i2 && !Cube.getCenter(i2).Equals("Blue") && !Cube.getCenter(i2).Equals("White")){
            return "U F Uprime Fprime";
        }

        temp = i1;
        temp = U[temp];
        temp = R[temp];
        temp = Uprime[temp];
        temp = Rprime[temp];
        if(temp == i2 && !Cube.getCenter(i2).Equals("Blue") && !Cube.getCenter(i2).Equals("Red")){
            return "U R Uprime Rprime";
        }

        temp = i1;
        temp = U[temp];
        temp = L[temp];
        temp = Uprime[temp];
        temp = Lprime[temp];
        if(temp == i2 && !Cube.getCenter(i2).Equals("Blue") && !Cube.getCenter(i2).Equals("Orange")){
            return "U L Uprime Lprime";
        }

        temp = i1;
        temp = U[temp];
        temp = B[temp];
        temp = Uprime[temp];
        temp = Bprime[temp];
        if(temp == i2 && !Cube.getCenter(i2).Equals("Blue") && !Cube.getCenter(i2).Equals("Yellow")){
            return "U B Uprime Bprime";
        }

        // F U and U F name the same two faces, so they share the exclusion of Blue and White. The
        // lookups run in a different order, however, so each trace is computed separately.
        temp = i1;
        temp = F[temp];
        temp = U[temp];
        temp = Fprime[temp];
        temp = Uprime[temp];
        if(temp == i2 && !Cube.getCenter(i2).Equals("Blue") && !Cube.getCenter(i2).Equals("White")){
            return "F U Fprime Uprime";
        }

        temp = i1;
        temp = F[temp];
        temp = R[temp];
        temp = Fprime[temp];
        temp = Rprime[temp];
        if(temp == i2 && !Cube.getCenter(i2).Equals("Red") && !Cube.getCenter(i2).Equals("White")){
            return "F R Fprime Rprime";
        }

        temp = i1;
        temp = F[temp];
        temp = L[temp];
        temp = Fprime[temp];
        temp = Lprime[temp];
        if(temp == i2 && !Cube.getCenter(i2).Equals("Orange") && !Cube.getCenter(i2).Equals("White")){
            return "F L Fprime Lprime";
        }

        temp = i1;
        temp = F[temp];
        temp = D[temp];
        temp = Fprime[temp];
        temp = Dprime[temp];
        if(temp == i2 && !Cube.getCenter(i2).Equals("Green") && !Cube.getCenter(i2).Equals("White")){
            return "F D Fprime Dprime";
        }

        temp = i1;
        temp = R[temp];
        temp = U[temp];
        temp = Rprime[temp];
        temp = Uprime[temp];
        if(temp == i2 && !Cube.getCenter(i2).Equals("Red") && !Cube.getCenter(i2).Equals("Blue")){
            return "R U Rprime Uprime";
        }

        temp = i1;
        temp = R[temp];
        temp = F[temp];
        temp = Rprime[temp];
        temp = Fprime[temp];
        if(temp == i2 && !Cube.getCenter(i2).Equals("Red") && !Cube.getCenter(i2).Equals("White")){
            return "R F Rprime Fprime";
        }

        temp = i1;
        temp = R[temp];
        temp = B[temp];
        temp = Rprime[temp];
        temp = Bprime[temp];
        if(temp == i2 && !Cube.getCenter(i2).Equals("Red") && !Cube.getCenter(i2).Equals("Yellow")){
            return "R B Rprime Bprime";
        }

        temp = i1;
        temp = R[temp];
        temp = D[temp];
        temp = Rprime[temp];
        temp = Dprime[temp];
        if(temp == i2 && !Cube.getCenter(i2).Equals("Red") && !Cube.getCenter(i2).Equals("Green")){
            return "R D Rprime Dprime";
        }

        temp = i1;
        temp = L[temp];
        temp = U[temp];
        temp = Lprime[temp];
        temp = Uprime[temp];
        if(temp == i2 && !Cube.getCenter(i2).Equals("Orange") && !Cube.getCenter(i2).Equals("Blue")){
            return "L U Lprime Uprime";
        }

        temp = i1;
        temp = L[temp];
        temp = F[temp];
        temp = Lprime[temp];
        temp = Fprime[temp];
        if(temp == i2 && !Cube.getCenter(i2).Equals("Orange") && !Cube.getCenter(i2).Equals("White")){
            return "L F Lprime Fprime";
        }

        temp = i1;
        temp = L[temp];
        temp = B[temp];
        temp = Lprime[temp];
        temp = Bprime[temp];
        if(temp == i2 && !Cube.getCenter(i2).Equals("Orange") && !Cube.getCenter(i2).Equals("Yellow")){
            return "L B Lprime Bprime";
        }

        temp = i1;
        temp = L[temp];
        temp = D[temp];
        temp = Lprime[temp];
        temp = Dprime[temp];
        if(temp == i2 && !Cube.getCenter(i2).Equals("Orange") && !Cube.getCenter(i2).Equals("Green")){
            return "L D Lprime Dprime";
        }

        temp = i1;
        temp = B[temp];
        temp = U[temp];
        temp = Bprime[temp];
        temp = Uprime[temp];
        if(temp == i2 && !Cube.getCenter(i2).Equals("Yellow") && !Cube.getCenter(i2).Equals("Blue")){
            return "B U Bprime Uprime";
        }

        temp = i1;
        temp = B[temp];
        temp = R[temp];
        temp = Bprime[temp];
        temp = Rprime[temp];
        if(temp == i2 && !Cube.getCenter(i2).Equals("Yellow") && !Cube.getCenter(i2).Equals("Red")){
            return "B R Bprime Rprime";
        }

        temp = i1;
        temp = B[temp];
        temp = L[temp];
        temp = Bprime[temp];
        temp = Lprime[temp];
        if(temp == i2 && !Cube.getCenter(i2).Equals("Yellow") && !Cube.getCenter(i2).Equals("Orange")){
            return "B L Bprime Lprime";
        }

        temp = i1;
        temp = B[temp];
        temp = D[temp];
        temp = Bprime[temp];
        temp = Dprime[temp];
        if(temp == i2 && !Cube.getCenter(i2).Equals("Yellow") && !Cube.getCenter(i2).Equals("Green")){
            return "B D Bprime Dprime";
        }

        temp = i1;
        temp = D[temp];
        temp = F[temp];
        temp = Dprime[temp];
        temp = Fprime[temp];
        if(temp == i2 && !Cube.getCenter(i2).Equals("Green") && !Cube.getCenter(i2).Equals("White")){
            return "D F Dprime Fprime";
        }

        temp = i1;
        temp = D[temp];
        temp = R[temp];
        temp = Dprime[temp];
        temp = Rprime[temp];
        if(temp == i2 && !Cube.getCenter(i2).Equals("Green") && !Cube.getCenter(i2).Equals("Red")){
            return "D R Dprime Rprime";
        }

        temp = i1;
        temp = D[temp];
        temp = L[temp];
        temp = Dprime[temp];
        temp = Lprime[temp];
        if(temp == i2 && !Cube.getCenter(i2).Equals("Green") && !Cube.getCenter(i2).Equals("Orange")){
            return "D L Dprime Lprime";
        }

        temp = i1;
        temp = D[temp];
        temp = B[temp];
        temp = Dprime[temp];
        temp = Bprime[temp];
        if(temp == i2 && !Cube.getCenter(i2).Equals("Green") && !Cube.getCenter(i2).Equals("Yellow")){
            return "D B Dprime Bprime";
        }

        // The last 24 blocks read the prime tables first and the plain ones second, as in Uprime,
        // Fprime, U, F. Each uses the same colour exclusions as the plain block for the same two
        // faces. That plain block is tried earlier, so it wins when both traces match the same i2.
        temp = i1;
        temp = Uprime[temp];
        temp = Fprime[temp];
        temp = U[temp];
        temp = F[temp];
        if(temp == i2 && !Cube.getCenter(i2).Equals("Blue") && !Cube.getCenter(i2).Equals("White")){
            return "Uprime Fprime U F";
        }

        temp = i1;
        temp = Uprime[temp];
        temp = Rprime[temp];
        temp = U[temp];
        temp = R[temp];
        if(temp == i2 && !Cube.getCenter(i2).Equals("Blue") && !Cube.getCenter(i2).Equals("Red")){
            return "Uprime Rprime U R";
        }

        temp = i1;
        temp = Uprime[temp];
        temp = Lprime[temp];
        temp = U[temp];
        temp = L[temp];
        if(temp == i2 && !Cube.getCenter(i2).Equals("Blue") && !Cube.getCenter(i2).Equals("Orange")){
            return "Uprime Lprime U L";
        }

        temp = i1;
        temp = Uprime[temp];
        temp = Bprime[temp];
        temp = U[temp];
        temp = B[temp];
        if(temp == i2 && !Cube.getCenter(i2).Equals("Blue") && !Cube.getCenter(i2).Equals("Yellow")){
            return "Uprime Bprime U B";
        }

        temp = i1;
        temp = Fprime[temp];
        temp = Uprime[temp];
        temp = F[temp];
        temp = U[temp];
        if(temp == i2 && !Cube.getCenter(i2).Equals("Blue") && !Cube.getCenter(i2).Equals("White")){
            return "Fprime Uprime F U";
        }

        temp = i1;
        temp = Fprime[temp];
        temp = Rprime[temp];
        temp = F[temp];
        temp = R[temp];
        if(temp == i2 && !Cube.getCenter(i2).Equals("Red") && !Cube.getCenter(i2).Equals("White")){
            return "Fprime Rprime F R";
        }

        temp = i1;
        temp = Fprime[temp];
        temp = Lprime[temp];
        temp = F[temp];
        temp = L[temp];
        if(temp == i2 && !Cube.getCenter(i2).Equals("Orange") && !Cube.getCenter(i2).Equals("White")){
            return "Fprime Lprime F L";
        }

        temp = i1;
        temp = Fprime[temp];
        temp = Dprime[temp];
        temp = F[temp];
        temp = D[temp];
        if(temp == i2 && !Cube.getCenter(i2).Equals("Green") && !Cube.getCenter(i2).Equals("White")){
            return "Fprime Dprime F D";
        }

        temp = i1;
        temp = Rprime[temp];
        temp = Uprime[temp];
        temp = R[temp];
        temp = U[temp];
        if(temp == i2 && !Cube.getCenter(i2).Equals("Red") && !Cube.getCenter(i2).Equals("Blue")){
            return "Rprime Uprime R U";
        }

        temp = i1;
        temp = Rprime[temp];
        temp = Fprime[temp];
        temp = R[temp];
        temp = F[temp];
        if(temp == i2 && !Cube.getCenter(i2).Equals("Red") && !Cube.getCenter(i2).Equals("White")){
            return "Rprime Fprime R F";
        }

        temp = i1;
        temp = Rprime[temp];
        temp = Bprime[temp];
        temp = R[temp];
        temp = B[temp];
        if(temp == i2 && !Cube.getCenter(i2).Equals("Red") && !Cube.getCenter(i2).Equals("Yellow")){
            return "Rprime Bprime R B";
        }

        temp = i1;
        temp = Rprime[temp];
        temp = Dprime[temp];
        temp = R[temp];
        temp = D[temp];
        if(temp == i2 && !Cube.getCenter(i2).Equals("Red") && !Cube.getCenter(i2).Equals("Green")){
            return "Rprime Dprime R D";
        }

        temp = i1;
        temp = Lprime[temp];
        temp = Uprime[temp];
        temp = L[temp];
        temp = U[temp];
        if(temp == i2 && !Cube.getCenter(i2).Equals("Orange") && !Cube.getCenter(i2).Equals("Blue")){
            return "Lprime Uprime L U";
        }

        temp = i1;
        temp = Lprime[temp];
        temp = Fprime[temp];
        temp = L[temp];
        temp = F[temp];
        if(temp == i2 && !Cube.getCenter(i2).Equals("Orange") && !Cube.getCenter(i2).Equals("White")){
            return "Lprime Fprime L F";
        }

        temp = i1;
        temp = Lprime[temp];
        temp = Bprime[temp];
        temp = L[temp];
        temp = B[temp];
        if(temp == i2 && !Cube.getCenter(i2).Equals("Orange") && !Cube.getCenter(i2).Equals("Yellow")){
            return "Lprime Bprime L B";
        }

        temp = i1;
        temp = Lprime[temp];
        temp = Dprime[temp];
        temp = L[temp];
        temp = D[temp];
        if(temp == i2 && !Cube.getCenter(i2).Equals("Orange") && !Cube.getCenter(i2).Equals("Green")){
            return "Lprime Dprime L D";
        }

        temp = i1;
        temp = Bprime[temp];
        temp = Uprime[temp];
        temp = B[temp];
        temp = U[temp];
        if(temp == i2 && !Cube.getCenter(i2).Equals("Yellow") && !Cube.getCenter(i2).Equals("Blue")){
            return "Bprime Uprime B U";
        }

        temp = i1;
        temp = Bprime[temp];
        temp = Rprime[temp];
        temp = B[temp];
        temp = R[temp];
        if(temp == i2 && !Cube.getCenter(i2).Equals("Yellow") && !Cube.getCenter(i2).Equals("Red")){
            return "Bprime Rprime B R";
        }

        temp = i1;
        temp = Bprime[temp];
        temp = Lprime[temp];
        temp = B[temp];
        temp = L[temp];
        if(temp == i2 && !Cube.getCenter(i2).Equals("Yellow") && !Cube.getCenter(i2).Equals("Orange")){
            return "Bprime Lprime B L";
        }

        temp = i1;
        temp = Bprime[temp];
        temp = Dprime[temp];
        temp = B[temp];
        temp = D[temp];
        if(temp == i2 && !Cube.getCenter(i2).Equals("Yellow") && !Cube.getCenter(i2).Equals("Green")){
            return "Bprime Dprime B D";
        }

        temp = i1;
        temp = Dprime[temp];
        temp = Fprime[temp];
        temp = D[temp];
        temp = F[temp];
        if(temp == i2 && !Cube.getCenter(i2).Equals("Green") && !Cube.getCenter(i2).Equals("White")){
            return "Dprime Fprime D F";
        }

        temp = i1;
        temp = Dprime[temp];
        temp = Rprime[temp];
        temp = D[temp];
        temp = R[temp];
        if(temp == i2 && !Cube.getCenter(i2).Equals("Green") && !Cube.getCenter(i2).Equals("Red")){
            return "Dprime Rprime D R";
        }

        temp = i1;
        temp = Dprime[temp];
        temp = Lprime[temp];
        temp = D[temp];
        temp = L[temp];
        if(temp == i2 && !Cube.getCenter(i2).Equals("Green") && !Cube.getCenter(i2).Equals("Orange")){
            return "Dprime Lprime D L";
        }

        temp = i1;
        temp = Dprime[temp];
        temp = Bprime[temp];
        temp = D[temp];
        temp = B[temp];
        if(temp == i2 && !Cube.getCenter(i2).Equals("Green") && !Cube.getCenter(i2).Equals("Yellow")){
            return "Dprime Bprime D B";
        }

        // Returned when no block both lands i1 on i2 and passes its colour test, so callers must
        // check for null before using the result as a move string.
        return null;
    }

    /// Needed for implementing this method to allow a corner to swap: https://ruwix.com/the-rubiks-cube/advanced-cube-solving-techniques/#corner-permutation
    public static string cornerSwap(int index){
        // Debug.Log writes to the Unity console. The index is logged on every call before the
        // array read, so it is recorded even when cornerSetup[index] throws for an index outside
        // 0..53.
        Debug.Log("HERE IS A BAD INDEX: " + index);
        // The setup string holds one or two moves, or is empty for indices that need none. A space
        // is appended only after a non-empty setup, so an empty entry adds no leading space.
        string ret = cornerSetup[index];
        if (ret.Length > 0){
            ret = ret + " ";
        }
        // This fixed fifteen-move string is the same for every index and ends with a space, so
        // anything appended after it is already separated.
        ret = ret + "R Uprime Rprime Uprime R U Rprime Fprime R U Rprime Uprime Rprime F R ";
        // The setup string is split on single spaces, and the pieces are walked from last to
        // first. Example: index 2 holds "R Dprime", so the result is "R Dprime ", then the fixed
        // sequence. After that come getMoveCounterpart("Dprime") and getMoveCounterpart("R"), each
        // followed by a space.
        string[] temp = cornerSetup[index].Split(" ");
        for (int i = temp.Length - 1; i >= 0; i--){
            // An empty setup splits into a single empty string. Skipping zero-length pieces keeps
            // getMoveCounterpart from being called with it, so index 0 yields only the fixed
            // sequence with its trailing space.
            if (temp[i].Length > 0){
                ret = ret + CubeSolver.getMoveCounterpart(temp[i]) + " ";
            }
        }
        // The string always ends with a space, because the fixed sequence ends with one and every
        // appended counterpart is followed by one.
        return ret;
    }

    /// ind[i] gives a new arrangement of the sicker. Core movements of the cube (From CubeSolver.cs)
    public static int[] R = new int[]{0, 1, 42, 3, 4, 39, 6, 7, 36, 9, 10, 11, 12, 13, 14, 15, 16, 17, 18, 19, 2, 21, 22, 5, 24, 25, 8, 29, 32, 35, 28, 31, 34, 27, 30, 33, 53, 37, 38, 50, 40, 41, 47, 43, 44, 45, 46, 20, 48, 49, 23, 51, 52, 26};
    /// <summary>
    /// Every move table has 54 entries indexed 0..53, grouped in six blocks of nine. Each of the 18
    /// tables permutes one block's entries among themselves, keeping that block's middle entry (4,
    /// 13, 22, 31, 40 or 49) fixed, and also moves entries in other blocks. Rprime sends R's
    /// results back, for example R[2] = 42 and Rprime[42] = 2.
    /// </summary>
    public static int[] Rprime = new int[]{0, 1, 20, 3, 4, 23, 6, 7, 26, 9, 10, 11, 12, 13, 14, 15, 16, 17, 18, 19, 47, 21, 22, 50, 24, 25, 53, 33, 30, 27, 34, 31, 28, 35, 32, 29, 8, 37, 38, 5, 40, 41, 2, 43, 44, 45, 46, 42, 48, 49, 39, 51, 52, 36};
    /// <summary>
    /// R2 matches two lookups in R: R[2] = 42, R[42] = 47, and R2[2] = 47. Setup strings such as
    /// "R2" and "F2" use the same names as these double tables.
    /// </summary>
    public static int[] R2 = new int[]{0, 1, 47, 3, 4, 50, 6, 7, 53, 9, 10, 11, 12, 13, 14, 15, 16, 17, 18, 19, 42, 21, 22, 39, 24, 25, 36, 35, 34, 33, 32, 31, 30, 29, 28, 27, 26, 37, 38, 23, 40, 41, 20, 43, 44, 45, 46, 2, 48, 49, 5, 51, 52, 8};
    /// <summary>
    /// getInsertMoves reads each quarter-turn table as temp = L[temp], so an entry is taken as the
    /// index that a traced index moves to under that turn.
    /// </summary>
    public static int[] L = new int[]{18, 1, 2, 21, 4, 5, 24, 7, 8, 11, 14, 17, 10, 13, 16, 9, 12, 15, 45, 19, 20, 48, 22, 23, 51, 25, 26, 27, 28, 29, 30, 31, 32, 33, 34, 35, 36, 37, 6, 39, 40, 3, 42, 43, 0, 44, 46, 47, 41, 49, 50, 38, 52, 53};
    public static int[] Lprime = new int[]{44, 1, 2, 41, 4, 5, 38, 7, 8, 15, 12, 9, 16, 13, 10, 17, 14, 11, 0, 19, 20, 3, 22, 23, 6, 25, 26, 27, 28, 29, 30, 31, 32, 33, 34, 35, 36, 37, 51, 39, 40, 48, 42, 43, 45, 18, 46, 47, 21, 49, 50, 24, 52, 53};
    public static int[] L2 = new int[]{45, 1, 2, 48, 4, 5, 51, 7, 8, 17, 16, 15, 14, 13, 12, 11, 10, 9, 44, 19, 20, 41, 22, 23, 38, 25, 26, 27, 28, 29, 30, 31, 32, 33, 34, 35, 36, 37, 24, 39, 40, 21, 42, 43, 18, 0, 46, 47, 3, 49, 50, 6, 52, 53};
    /// <summary>
    /// F and Fprime leave indices 0–5 and 48–53 unchanged, so a trace starting in either range is
    /// untouched by F lookups.
    /// </summary>
    public static int[] F = new int[]{0, 1, 2, 3, 4, 5, 27, 30, 33, 9, 10, 8, 12, 13, 7, 15, 16, 6, 20, 23, 26, 19, 22, 25, 18, 21, 24, 47, 28, 29, 46, 31, 32, 45, 34, 35, 36, 37, 38, 39, 40, 41, 42, 43, 44, 11, 14, 17, 48, 49, 50, 51, 52, 53};
    public static int[] Fprime = new int[]{0, 1, 2, 3, 4, 5, 17, 14, 11, 9, 10, 45, 12, 13, 46, 15, 16, 47, 24, 21, 18, 25, 22, 19, 26, 23, 20, 6, 28, 29, 7, 31, 32, 8, 34, 35, 36, 37, 38, 39, 40, 41, 42, 43, 44, 33, 30, 27, 48, 49, 50, 51, 52, 53};
    public static int[] F2 = new int[]{0, 1, 2, 3, 4, 5, 47, 46, 45, 9, 10, 33, 12, 13, 30, 15, 16, 27, 26, 25, 24, 23, 22, 21, 20, 19, 18, 17, 28, 29, 14, 31, 32, 11, 34, 35, 36, 37, 38, 39, 40, 41, 42, 43, 44, 8, 7, 6, 48, 49, 50, 51, 52, 53};
    /// <summary>
    /// U and Uprime change only indices 0–11, 18–20, 27–29 and 36–38. Every index from 39 up stays
    /// put under them.
    /// </summary>
    public static int[] U = new int[]{2, 5, 8, 1, 4, 7, 0, 3, 6, 36, 37, 38, 12, 13, 14, 15, 16, 17, 9, 10, 11, 21, 22, 23, 24, 25, 26, 18, 19, 20, 30, 31, 32, 33, 34, 35, 27, 28, 29, 39, 40, 41, 42, 43, 44, 45, 46, 47, 48, 49, 50, 51, 52, 53};
    public static int[] Uprime = new int[]{6, 3, 0, 7, 4, 1, 8, 5, 2, 18, 19, 20, 12, 13, 14, 15, 16, 17, 27, 28, 29, 21, 22, 23, 24, 25, 26, 36, 37, 38, 30, 31, 32, 33, 34, 35, 9, 10, 11, 39, 40, 41, 42, 43, 44, 45, 46, 47, 48, 49, 50, 51, 52, 53};
    public static int[] U2 = new int[]{8, 7, 6, 5, 4, 3, 2, 1, 0, 27, 28, 29, 12, 13, 14, 15, 16, 17, 36, 37, 38, 21, 22, 23, 24, 25, 26, 9, 10, 11, 30, 31, 32, 33, 34, 35, 18, 19, 20, 39, 40, 41, 42, 43, 44, 45, 46, 47, 48, 49, 50, 51, 52, 53};
    /// <summary>
    /// D and Dprime leave indices 0–14 unchanged, so a D lookup is the identity for any trace in
    /// that range.
    /// </summary>
    public static int[] D = new int[]{0, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14, 24, 25, 26, 18, 19, 20, 21, 22, 23, 33, 34, 35, 27, 28, 29, 30, 31, 32, 42, 43, 44, 36, 37, 38, 39, 40, 41, 15, 16, 17, 47, 50, 53, 46, 49, 52, 45, 48, 51};
    public static int[] Dprime = new int[]{0, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14, 42, 43, 44, 18, 19, 20, 21, 22, 23, 15, 16, 17, 27, 28, 29, 30, 31, 32, 24, 25, 26, 36, 37, 38, 39, 40, 41, 33, 34, 35, 51, 48, 45, 52, 49, 46, 53, 50, 47};
    public static int[] D2 = new int[]{0, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14, 33, 34, 35, 18, 19, 20, 21, 22, 23, 42, 43, 44, 27, 28, 29, 30, 31, 32, 15, 16, 17, 36, 37, 38, 39, 40, 41, 24, 25, 26, 53, 52, 51, 50, 49, 48, 47, 46, 45};
    public static int[] B = new int[]{15, 12, 9, 3, 4, 5, 6, 7, 8, 51, 10, 11, 52, 13, 14, 53, 16, 17, 18, 19, 20, 21, 22, 23, 24, 25, 26, 27, 28, 0, 30, 31, 1, 33, 34, 2, 38, 41, 44, 37, 40, 43, 36, 39, 42, 45, 46, 47, 48, 49, 50, 35, 32, 29};
    public static int[] Bprime = new int[]{29, 32, 35, 3, 4, 5, 6, 7, 8, 2, 10, 11, 1, 13, 14, 0, 16, 17, 18, 19, 20, 21, 22, 23, 24, 25, 26, 27, 28, 53, 30, 31, 52, 33, 34, 51, 42, 39, 36, 43, 40, 37, 44, 41, 38, 45, 46, 47, 48, 49, 50, 9, 12, 15};
    public static int[] B2 = new int[]{53, 52, 51, 3, 4, 5, 6, 7, 8, 35, 10, 11, 32, 13, 14, 29, 16, 17, 18, 19, 20, 21, 22, 23, 24, 25, 26, 27, 28, 15, 30, 31, 12, 33, 34, 9, 44, 43, 42, 41, 40, 39, 38, 37, 36, 45, 46, 47, 48, 49, 50, 2, 1, 0};
    /// <summary>
    /// cornerSetup has one entry per index 0..53 and is read by cornerSwap. Its 20 non-empty
    /// entries sit only at offsets 0, 2, 6 and 8 within a nine-entry block. Each holds one or two
    /// moves drawn only from R, F and D names, and the other entries are empty strings.
    /// </summary>
    public static string[] cornerSetup = new string[]{"", "", "R Dprime", "", "", "", "F Rprime", "", "F", "", "", "F2", "", "", "", "D2", "", "D2 R", "Fprime D", "", "F2 D", "", "", "", "D", "", "F D", "Rprime", "", "R2", "", "", "", "", "", "R", "Rprime F", "", "", "", "", "", "Dprime", "", "Dprime R", "Fprime", "", "Dprime Fprime", "", "", "", "D Fprime", "", "D2 Fprime"};
    /// <summary>
    /// edgeSetup uses the same 54-entry layout. Its 21 non-empty entries sit only at offsets 1, 3,
    /// 5 and 7 within a block and hold one to five space-separated moves named like the tables.
    /// </summary>
    public static string[] edgeSetup = new string[]{"", "", "", "L Uprime Lprime U", "", "Rprime U R Uprime", "", "U2", "", "", "B Lprime Bprime", "", "L B Lprime Bprime", "", "B L2 Bprime", "", "B L Bprime", "", "", "Uprime Bprime R Uprime B", "", "Uprime Lprime U", "", "U R Uprime", "", "", "", "", "Bprime R B", "", "Bprime R2 B", "", "Rprime Bprime R B", "", "Bprime Rprime B", "", "", "U Bprime R Uprime B", "", "U Rprime Uprime", "", "Uprime L U", "", "B U Rprime Uprime", "", "", "", "", "Uprime L2 U", "", "U R2 Uprime", "", "B2", ""};
}
