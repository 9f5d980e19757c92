/*
 * Moves a 2D physics character from input, with horizontal impulses every frame and a jump that
 * accepts slightly early presses and slightly late ground contact. Two countdown timers, one
 * refreshed by a ground box check and one by the jump button, must both be positive in the same
 * frame for a jump to fire.
 */
using UnityEngine;

public partial class PlayerMovement : MonoBehaviour
{
    public float moveSpeed, fJumpVelocity, fJumpPressedRememberTime, fGroundedRememberTime, fCutJumpHeight;
    public int lmWalls;
    private Rigidbody2D rigid;
    private float xMove, fGroundedRemember, fJumpPressedRemember;
    public PlayerMovement()
    {
      fJumpVelocity = 5f;
      fJumpPressedRememberTime = 0.2f;
      fGroundedRememberTime = 0.25f;
      fCutJumpHeight = 0.5f;
    }

    private void Start()
    {
        rigid = GetComponent<Rigidbody2D>();
    }

    private void Update()
    {
      GroundRemember();
      Jump();
      JumpAndGroundRemember();
      Movement();
    
    }

    private void Movement()
    {
      xMove = Input.GetAxis("Horizontal") * Time.deltaTime * moveSpeed;

      // xMove already includes moveSpeed, so force grows with its square: axis 1, dt 0.02, speed
      // 10 gives 0.2, then an impulse of 2.
      rigid.AddForce(new Vector2(xMove * moveSpeed, 0), ForceMode2D.Impulse);
        
    }
    // Ground detect
    private void GroundRemember()
    {
      Vector2 pos = (Vector2)this.transform.position + new Vector2(0,-0.01f);
      Vector2 scale = (Vector2)this.transform.localScale + new Vector2(-0.02f,0);
      
      // The box is sized from localScale, made 0.02 narrower, lowered 0.01 and tested against mask
      // lmWalls.
      bool bPlayerGrounded = Physics2D.OverlapBox(pos , scale , 0.0f , lmWalls);

      // With defaults, the player counts as grounded for 0.25 s after leaving contact.
      fGroundedRemember -= Time.deltaTime;
      if(bPlayerGrounded)
      {
        fGroundedRemember = fGroundedRememberTime;
      }
      

    }
    // Non physics calculations - variables that do not use physics or change var that MIGHT affect physics on grounded or not bool
    private void Jump()
    {
      fJumpPressedRemember-= Time.deltaTime;
      if(Input.GetButtonDown("Jump"))
      {
        fJumpPressedRemember = fJumpPressedRememberTime;
      }

      // Releasing jump while rising scales upward speed by fCutJumpHeight, halving it by default.
      if(Input.GetButtonUp("Jump") && rigid.velocity.y > 0f)                  // Cut Jump height
      {
        rigid.velocity = new Vector2(rigid.velocity.x,rigid.velocity.y * fCutJumpHeight);
      }
    }

    private void JumpAndGroundRemember()
    {
      
      if(fJumpPressedRemember > 0 && fGroundedRemember > 0)
      { 
        // Clearing both timers makes one press produce only one jump.
        fJumpPressedRemember = 0;
        fGroundedRemember = 0;
        rigid.velocity = new Vector2(rigid.velocity.x , fJumpVelocity);
      }
    }
}
