/*
 * Maps string-array keys to integers in a fixed table of 1009 slots using open addressing. put and
 * Get compute the same starting slot from the first character of the first two or three strings,
 * then step forward one slot at a time past occupied entries.
 */
using UnityEngine;

public class Entry{
    public string[] key;
    public int val;
    public Entry(string[] key, int val){
        this.key = key;
        this.val = val;
    }
}

public class HashMap
{
    public Entry[] data;

    public HashMap(){
        data = new Entry[1009];
    }

    public void put(string[] key, int val){
        int hash = key[0][0].GetHashCode() + 2*key[1][0].GetHashCode();
        if(key.Length > 2){
            hash += key[2][0].GetHashCode();
        }
        // The remainder is taken before Abs, so a negative sum still lands in 0..1008, and probing
        // wraps from 1008 back to 0.
        hash = Mathf.Abs(hash%data.Length);
        while(data[hash] != null)
            hash = (hash+1)%data.Length;
        data[hash] = new Entry(key, val);
    }

    public int Get(string[] key){
        Debug.Log(string.Join(" ", key));
        int hash = key[0][0].GetHashCode() + 2*key[1][0].GetHashCode();
        if(key.Length > 2){
            hash += key[2][0].GetHashCode();
        }
        hash = Mathf.Abs(hash%data.Length);
        while(!areEqual(data[hash].key, key))
            hash = (hash+1)%data.Length;
        return data[hash].val;
    }

    /// Assumes keys are padded to length 3
    public static bool areEqual(string[] ar1, string[] ar2){
        for(int i = 0; i < ar1.Length; i+= 1){
            if(!ar1[i].Equals(ar2[i])){
                return false;
            }
        }
        return true;
    }
}
