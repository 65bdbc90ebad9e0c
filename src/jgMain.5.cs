using UnityEngine;
using UnityEngine.Networking;
using UnityEngine.Events;
using UnityEngine.UI;

public partial class jgMain : MonoBehaviour
{
    // 구슬의 갯수에 따라서 랜덤으로 번호 제공 하기

    private int baa(int count, int index) 
    {

        int data = 0;
        int div = 0;

        // Counts above 100 fall back to two bands, so the table splits into a lower and an upper
        // half.
        if (count > 100) {
            count = 2;
        }

        if(count > 0) {
            div = index % count;
        } else {
            div = 0;
        }

        if (count <= 1) {
            data = IntRand(0, Pro.Table_Max);
        } else if (div == 0) {
            data = IntRand(0, Pro.Table_Max / count);
        } else if (count - 1 == div) {
            // The last band runs to Table_Max - 1 so the remainder of the integer division is not
            // lost.
            data = IntRand(Pro.Table_Max / count * div, (Pro.Table_Max - 1));
        } else {
            data = IntRand(Pro.Table_Max / count * div, Pro.Table_Max / count * (div + 1));
        }

        return data;
    }
}
