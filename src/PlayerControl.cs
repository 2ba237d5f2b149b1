using UnityEngine;

public class PlayerControl : MonoBehaviour {  //플레이어 조작 클래스
    
    Animator ani;                   //애니메이션 제어 변수 
    
    Rigidbody2D rBody;              //물리작용 제어 변수

    void Start() {                  //객체 생성 후 초기화
        ani=GetComponent<Animator>();       //Animator 컴포넌트를 변수에 연결
        rBody=GetComponent<Rigidbody2D>();  //Rigidbody2d컴포넌트를 변수에 연결
    }

    void Update() {                                 //매프레임마다
        float h = Input.GetAxisRaw("Horizontal");  //입력방향값 받기
        float v = Input.GetAxisRaw("Vertical");  //입력방향값 받기

        // When both axes are pressed, the vertical block runs last and overrides, so diagonal
        // input faces up or down.
        if (h != 0) {                       //수평방향으로 입력이 발생하면
            ani.SetFloat("Horizontal", h);
            ani.SetFloat("Vertical", 0);

        }
        if (v != 0) {                       //수직방향으로 입력이 발생하면
            ani.SetFloat("Horizontal", 0);
            ani.SetFloat("Vertical", v);
        }

        // Raw axes give -1, 0 or 1, so a diagonal has magnitude about 1.41 and moves faster than a
        // straight line.
        Vector2 move = new Vector2(h,v);            //입력방향 벡터 생성
        ani.SetFloat("Speed",move.magnitude);       //벡터 크기 변환후 Speed 입력
        // Velocity is set each frame, so with no input it becomes zero and the body stops at once.
        rBody.velocity=move*0.5f;                     //지정방향 벡터에 의한 물체의 움직임
    }                                               
}
